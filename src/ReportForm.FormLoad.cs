/*
 * Fills the report form from query results returned by dataAccess.GetTable. On load, endDate and
 * startDate each receive a fresh InstanceHolder065.Call() result, and then the account combo and
 * the result grid are filled. The other four loaders each read an id from resultGrid, build a
 * query from StringTable fragments, with the date controls included in two of them, and write one
 * value into a text box. When the checks on the returned rows fail, that box instead gets the
 * StringTable.Get(4914) text. Each loader catches its own exceptions, shows and logs the message,
 * and returns normally.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm
    {
        void OnFormLoad(object sender, EventArgs e)
        {
            // InstanceHolder065.Call() runs once for each control, so the two controls get
            // separate results rather than one shared value.
            SingletonHolder140.Invoke(endDate, InstanceHolder065.Call());
            SingletonHolder140.Invoke(startDate, InstanceHolder065.Call());
            // LoadCategories must run first: LoadRecords reads accountCombo through Sentinel106 to
            // build its query, so the combo needs its rows in place before that.
            LoadCategories();
            LoadRecords();
        }
        void LoadCategories()
        {
            try
            {
                DataTable table;
                string sql = StringTable.Get(6172);
                table = dataAccess.GetTable(sql);
                // The whole table is attached to accountCombo first, and the two calls after it
                // then pass further StringTable entries to the same combo.
                WrenHolder.Invoke(accountCombo, table);
                MesaHolder.Invoke(accountCombo, StringTable.Get(6215));
                SingletonHolder096.Invoke(accountCombo, StringTable.Get(6230));
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so when this query fails OnFormLoad still goes on
                // to LoadRecords. The Sentinel035 text is computed once for the dialog and again
                // for the log.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10760));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        void LoadRecords()
        {
            try
            {
                string sql = StringTable.Get(10805);
                object prefix = sql;
                // Each fragment's slot comes from a Constants value, and SingletonHolder052.Call
                // turns the filled array into the query string. The prefix query is one fragment,
                // and StringTable.Get(648) is another.
                object[] parts = new object[Constants.Get(101268)];
                parts[Constants.Get(101272)] = prefix;
                parts[Constants.Get(101276)] = StringTable.Get(11009);
                // The combo value is embedded as text, so each single quote is doubled to keep it
                // inside a SQL string literal; for example a'b becomes a''b. A null value gives an
                // empty string from Convert.ToString.
                parts[Constants.Get(101280)] = Convert.ToString(Sentinel106.Invoke(accountCombo)).Replace("'", "''");
                parts[Constants.Get(101284)] = StringTable.Get(648);
                sql = SingletonHolder052.Call(parts);
                DataTable table = dataAccess.GetTable(sql);
                GridBinder.Invoke(resultGrid, dataAccess.GetTable(sql));
            }
            catch (Exception ex)
            {
                // Same handling as in LoadCategories, with its own caption. A failure here leaves
                // the grid without these rows, and the form stays open.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        void LoadDetailCount()
        {
            try
            {
                // The id is pulled out of resultGrid through a chain of helpers using a constant
                // index. Anything those helpers throw, for example with no usable row, is handled
                // by the catch below, so the text box is then left unchanged.
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101288))));
                string sql;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.Get(101292)];
                parts[Constants.Get(101296)] = StringTable.Get(10502);
                // The "s" pattern with the invariant culture gives yyyy-MM-ddTHH:mm:ss text, which
                // stays the same whatever the current culture is. The end date is formatted here
                // and the start date two fragments later.
                parts[Constants.Get(101300)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101304)] = StringTable.Get(10648);
                parts[Constants.Get(101308)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101312)] = StringTable.Get(10663);
                parts[Constants.Get(101316)] = selectedId;
                parts[Constants.Get(101320)] = StringTable.Get(648);
                sql = SingletonHolder052.Call(parts);
                table = dataAccess.GetTable(sql);
                // The InstanceHolder016 value for the table is compared with one constant, and the
                // 0 or 1 result is then compared with another. The box is filled from the table
                // only when check comes out false.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101324) ? 1 : 0) == Constants.Get(101328);
                if (!check)
                {
                    // A value from a row chosen by constant index is written to TaxRateBox first.
                    // The check that follows may replace it.
                    TextSetter.Invoke(TaxRateBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101332)), Constants.Get(101336))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101340));
                    // Column 10696 of the same row is turned into a string and compared with the
                    // empty string through EmptyChecker.Call. When check comes out false, the
                    // value just written is overwritten.
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(10696))), "") ? 1 : 0) == Constants.Get(101344);
                    if (!check)
                    {
                        TextSetter.Invoke(TaxRateBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    // Both fallback branches write the same StringTable.Get(4914) text. The other
                    // three loaders use this text as well.
                    TextSetter.Invoke(TaxRateBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(10721));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        void LoadSummary()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101348))));
                // Here the query comes from a single StaticHolder25 call with a prefix, the raw id
                // and the same closing fragment 648 used above. No dates are added.
                string sql = StaticHolder25.Call(StringTable.Get(71137), selectedId, StringTable.Get(648));
                DataTable table = dataAccess.GetTable(sql);
                DataRow row;
                // Uses the same two-step check as LoadDetailCount, but the value, the column
                // checked and the fallback all go to FlagBox.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101352) ? 1 : 0) == Constants.Get(101356);
                if (!check)
                {
                    TextSetter.Invoke(FlagBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101360)), Constants.Get(101364))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101368));
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(71238))), "") ? 1 : 0) == Constants.Get(101372);
                    if (!check)
                    {
                        TextSetter.Invoke(FlagBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(FlagBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // Caption 71259 is specific to this loader. After the failure FlagBox keeps
                // whatever it held before.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(71259));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        void LoadBalance()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101376))));
                // Builds its query the same way as LoadSummary, with prefix 11742 and the selected
                // id.
                string sql = StaticHolder25.Call(StringTable.Get(11742), selectedId, StringTable.Get(648));
                DataTable table = dataAccess.GetTable(sql);
                DataRow row;
                // Uses the same check pattern. BaseAmountBox gets the table value, or the 4914
                // text when either check routes to a fallback branch.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101380) ? 1 : 0) == Constants.Get(101384);
                if (!check)
                {
                    TextSetter.Invoke(BaseAmountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101388)), Constants.Get(101392))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101396));
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(11833))), "") ? 1 : 0) == Constants.Get(101400);
                    if (!check)
                    {
                        TextSetter.Invoke(BaseAmountBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(BaseAmountBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(11846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        void LoadTotal()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(101404))));
                // This id-based query is only a prefix. The statement is rebuilt below with a date
                // range, so this string is never run on its own.
                string sql = StaticHolder25.Call(StringTable.Get(11941), selectedId, StringTable.Get(648));
                DataTable table;
                DataRow row;
                object prefix = sql;
                object[] parts = new object[Constants.Get(101408)];
                // The fragment sequence places the end date before the start date, as
                // LoadDetailCount does, and it closes with fragment 12118 rather than 648.
                parts[Constants.Get(101412)] = prefix;
                parts[Constants.Get(101416)] = StringTable.Get(12071);
                parts[Constants.Get(101420)] = InstanceHolder049.Invoke(endDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101424)] = StringTable.Get(10648);
                parts[Constants.Get(101428)] = InstanceHolder049.Invoke(startDate).ToString("s", CultureInfo.InvariantCulture);
                parts[Constants.Get(101432)] = StringTable.Get(12118);
                sql = SingletonHolder052.Call(parts);
                table = dataAccess.GetTable(sql);
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(101436) ? 1 : 0) == Constants.Get(101440);
                if (!check)
                {
                    // The value, the check on column 12179 and the fallback text all target
                    // DiscountBox.
                    TextSetter.Invoke(DiscountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101444)), Constants.Get(101448))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(101452));
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(101456);
                    if (!check)
                    {
                        TextSetter.Invoke(DiscountBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(DiscountBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere above, including in the id lookup, ends up here. It is shown
                // with caption 12192 and written to the log.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(12192));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
