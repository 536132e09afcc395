/*
 * Fills a report form's date pickers, lookup list and grids, and fills three text boxes from
 * queries keyed on the current row of resultGrid. On load the two date pickers are set first.
 * LoadLookups then works on categoryCombo, and LoadGridData builds its query from that combo. The
 * Check methods share one pattern: read a cell of resultGrid, build SQL, run it through
 * dataService, then write either a value from the result or the text at entry 4914 into a box.
 * Each method catches its own exceptions, shows them and logs them, so a failing query never stops
 * the form.
 */
namespace App
{
    public sealed partial class ReportForm3 : DevComponents.DotNetBar.OfficeForm
    {
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // InstanceHolder065.Call runs once for each picker, so fromDate and toDate may not get
            // the same value.
            SingletonHolder140.Invoke(
                fromDate,
                InstanceHolder065.Call());
            SingletonHolder140.Invoke(
                toDate,
                InstanceHolder065.Call());
            // LoadLookups must run before LoadGridData because LoadGridData reads categoryCombo
            // into its query.
            LoadLookups();
            LoadGridData();
        }

        private void LoadLookups()
        {
            try
            {
                System.Data.DataTable table;
                // The query text comes from the string table, so changing the lookup source means
                // changing entry 6172 rather than this code.
                string query = StringTable.Get(6172);
                table =
                dataService.GetDataTable(query);
                // The table and two string entries go to categoryCombo in three separate calls.
                // Changing their order may change how the combo ends up.
                WrenHolder.Invoke(categoryCombo,
                    table);
                MesaHolder.Invoke(categoryCombo,
                    StringTable.Get(6215));
                SingletonHolder096.Invoke(categoryCombo,
                    StringTable.Get(6230));

            }
            catch (System.Exception ex)
            {
                // The exception text from Sentinel035 is both passed to Sentinel099 with caption
                // entry 10760 and written to the log. The error is not rethrown, so OnFormLoad
                // goes on to LoadGridData.
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(10760));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

        /// <summary>
        /// Builds the main grid query from the selected category and binds the rows it returns to
        /// resultGrid.
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                string sql = StringTable.Get(10805);
                object prefix = sql;
                // The array size and every slot index come from Constants.Get. Adding a piece
                // means changing both the size constant and the slot constants.
                object[] parts = new object[Constants.Get(94964)];
                parts[Constants.Get(94968)] = prefix;
                parts[Constants.Get(94972)] = StringTable.Get(11009);
                // The category value is placed between string entries 11009 and 648, and both are
                // fixed SQL text.
                parts[Constants.Get(94976)] =
                Sentinel106.Invoke(categoryCombo);
                parts[Constants.Get(94980)] = StringTable.Get(648);
                // The array pieces go in slot order to SingletonHolder052, and its result is the
                // SQL sent to dataService.
                sql =
                SingletonHolder052.Call(parts);
                System.Data.DataTable table =
                dataService.GetDataTable(sql);
                // GetDataTable is called here a second time with the same SQL, and only this
                // second result is bound to resultGrid.
                GridBinder.Invoke(resultGrid,
                    dataService.GetDataTable(sql));

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(267));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

        /// <summary>
        /// Uses the current resultGrid cell together with the two picker values to fill inputBox.
        /// </summary>
        private void CheckDateRange()
        {
            try
            {
                // The cell is reached through StaticHolder141, StaticHolder111 and StaticHolder37
                // with a constant index, so it always comes from the same fixed position in
                // resultGrid.
                string cellValue =
                SingletonHolder138.Invoke
                (InstanceHolder019.Invoke(
                StaticHolder37.Invoke(
                StaticHolder111.Invoke(
                StaticHolder141.Invoke(resultGrid)),
                Constants.Get(94984))));
                // The seven pieces alternate: fixed SQL text, then fromDate, text, toDate, text,
                // the cell value, and closing entry 648.
                object[] parts = new object[Constants.Get(94988)];
                parts[Constants.Get(94992)] = StringTable.Get(10502);
                parts[Constants.Get(94996)] = InstanceHolder049.Invoke(fromDate);
                parts[Constants.Get(95000)] = StringTable.Get(10648);
                parts[Constants.Get(95004)] = InstanceHolder049.Invoke(toDate);
                parts[Constants.Get(95008)] = StringTable.Get(10663);
                parts[Constants.Get(95012)] = cellValue;
                parts[Constants.Get(95016)] = StringTable.Get(648);
                string query =
                SingletonHolder052.Call(parts);
                System.Data.DataTable table =
                dataService.GetDataTable(query);
                // The greater-than test on the table is turned into 1 or 0 and compared with a
                // constant. The first branch runs only when they differ, and otherwise inputBox
                // gets the text at entry 4914.
                if (!((InstanceHolder016.Invoke(
                InstanceHolder078.Invoke(table)) >
                Constants.Get(95020) ? 1 : 0) == Constants.Get(95024)))
                {
                    // Reads one value out of a row of the result table and puts it into inputBox.
                    TextSetter.Invoke(
                        inputBox,
                        SingletonHolder138.Invoke(
                        InstanceHolder094.Invoke(
                        SingletonHolder028.Invoke(
                        InstanceHolder078.Invoke(table),
                        Constants.Get(95028)),
                        Constants.Get(95032))));
                    // The row is fetched again from the same table using its own constant index.
                    System.Data.DataRow row = SingletonHolder028
                        .Invoke(InstanceHolder078.Invoke(table),
                        Constants.Get(95036));
                    // The column named by entry 10696 is read as text and passed to EmptyChecker
                    // with an empty string. When the 1-or-0 result differs from the constant, the
                    // value just written is overwritten with entry 4914.
                    if (!((EmptyChecker.Call(SingletonHolder138.Invoke(
                        Sentinel033.Invoke(row, StringTable.Get(10696))), "") ? 1 : 0) ==
                        Constants.Get(95040)))
                    {
                        TextSetter.Invoke(inputBox,
                        StringTable.Get(4914));

                    }
                }
                else
                {
                    TextSetter.Invoke(inputBox,
                    StringTable.Get(4914));

                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown with caption entry 10721 and logged. inputBox keeps whatever
                // text it had before the failing step.
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(10721));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

        /// <summary>
        /// Binds detailGrid to rows filtered by the selected category, or to null, which gives the
        /// grid no data source.
        /// </summary>
        private void LoadDetailGrid()
        {
            try
            {
                // InstanceHolder059 joins three parts: entry 70919, the combo value and closing
                // entry 648.
                string query =
                InstanceHolder059.Call(
                StringTable.Get(70919),
                Sentinel106.Invoke(categoryCombo),
                StringTable.Get(648));
                System.Data.DataTable table =
                dataService.GetDataTable(query);
                // Uses the same 1-or-0 comparison as the Check methods to choose between binding
                // the table and binding null.
                if (!((InstanceHolder016.Invoke(
                InstanceHolder078.Invoke(table)) >
                Constants.Get(95044) ? 1 : 0) == Constants.Get(95048)))
                {
                    GridBinder.Invoke(detailGrid,
                        table);

                }
                else
                {
                    GridBinder.Invoke(detailGrid,
                        null);

                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(11683));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

        /// <summary>
        /// Follows the same steps as CheckDateRange, but uses one cell value and writes its result
        /// into codeBox.
        /// </summary>
        private void CheckCodeExists()
        {
            try
            {
                string cellValue =
                SingletonHolder138.Invoke
                (InstanceHolder019.Invoke(
                StaticHolder37.Invoke(
                StaticHolder111.Invoke(
                StaticHolder141.Invoke(resultGrid)),
                Constants.Get(95052))));
                // StaticHolder25 places the cell value between entries 71137 and 648. No date
                // values go into this query.
                string query =
                StaticHolder25.Call(StringTable.Get(71137), cellValue, StringTable.Get(648));
                System.Data.DataTable table =
                dataService.GetDataTable(query);
                if (!((InstanceHolder016.Invoke(
                InstanceHolder078.Invoke(table)) >
                Constants.Get(95056) ? 1 : 0) == Constants.Get(95060)))
                {
                    TextSetter.Invoke(
                        codeBox,
                        SingletonHolder138.Invoke(
                        InstanceHolder094.Invoke(
                        SingletonHolder028.Invoke(
                        InstanceHolder078.Invoke(table),
                        Constants.Get(95064)),
                        Constants.Get(95068))));
                    System.Data.DataRow row = SingletonHolder028
                        .Invoke(InstanceHolder078.Invoke(table),
                        Constants.Get(95072));
                    // The column named by entry 71238 decides whether codeBox ends with the result
                    // value or with entry 4914.
                    if (!((EmptyChecker.Call(SingletonHolder138.Invoke(
                        Sentinel033.Invoke(row, StringTable.Get(71238))), "") ? 1 : 0) ==
                        Constants.Get(95076)))
                    {
                        TextSetter.Invoke(codeBox,
                        StringTable.Get(4914));

                    }
                }
                else
                {
                    TextSetter.Invoke(codeBox,
                    StringTable.Get(4914));

                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(71259));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

        /// <summary>
        /// Follows the CheckCodeExists pattern, but uses its own query entry and column name, and
        /// writes its result into divisorBox.
        /// </summary>
        private void CheckNameExists()
        {
            try
            {
                string cellValue =
                SingletonHolder138.Invoke
                (InstanceHolder019.Invoke(
                StaticHolder37.Invoke(
                StaticHolder111.Invoke(
                StaticHolder141.Invoke(resultGrid)),
                Constants.Get(95080))));
                string query =
                StaticHolder25.Call(StringTable.Get(11742), cellValue, StringTable.Get(648));
                System.Data.DataTable table =
                dataService.GetDataTable(query);
                if (!((InstanceHolder016.Invoke(
                InstanceHolder078.Invoke(table)) >
                Constants.Get(95084) ? 1 : 0) == Constants.Get(95088)))
                {
                    // divisorBox gets the value from the result row at the constant position, and
                    // the check below may replace it.
                    TextSetter.Invoke(
                        divisorBox,
                        SingletonHolder138.Invoke(
                        InstanceHolder094.Invoke(
                        SingletonHolder028.Invoke(
                        InstanceHolder078.Invoke(table),
                        Constants.Get(95092)),
                        Constants.Get(95096))));
                    System.Data.DataRow row = SingletonHolder028
                        .Invoke(InstanceHolder078.Invoke(table),
                        Constants.Get(95100));
                    if (!((EmptyChecker.Call(SingletonHolder138.Invoke(
                        Sentinel033.Invoke(row, StringTable.Get(11833))), "") ? 1 : 0) ==
                        Constants.Get(95104)))
                    {
                        TextSetter.Invoke(divisorBox,
                        StringTable.Get(4914));

                    }
                }
                else
                {
                    TextSetter.Invoke(divisorBox,
                    StringTable.Get(4914));

                }
            }
            catch (System.Exception ex)
            {
                // Errors are shown with caption entry 11846 and logged to dataService, and the
                // method returns without rethrowing.
                System.Windows.Forms.DialogResult result =
                Sentinel099.Call(
                    Sentinel035.Invoke(ex),
                    StringTable.Get(11846));
                dataService.WriteLog(
                    Sentinel035.Invoke(ex));

            }
        }

    }
}
