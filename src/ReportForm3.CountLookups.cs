/*
 * Fills four count text boxes on the report form from database lookups keyed on a value read from
 * the current selection in resultGrid. Each refresh method turns that value into a query string,
 * combined with fixed string-table fragments and, for three of the methods, the fromDate and
 * toDate values. It runs the query through dataService.GetDataTable and writes a value from the
 * returned table into its own text box. A second check on a field of that row can replace the text
 * with a shared fallback string, which is also used when the first check on the table fails. The
 * methods share only the form's controls and dataService and do not depend on each other's
 * results; errors are shown in a dialog and logged instead of being thrown.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm3 : OfficeForm
    {
        /// <summary>
        /// Updates pendingCountBox only; nothing is returned and every exception is caught below,
        /// so callers cannot tell whether the refresh succeeded.
        /// </summary>
        private void RefreshPendingCount()
        {
            try
            {
                // The grid's current selection is reduced to a string through a chain of helpers,
                // so the query depends on whatever the user has selected when this runs.
                string selectedValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(95108))));
                string query = StaticHolder25.Invoke(StringTable.Get(11941), selectedValue, StringTable.Get(648));
                DataTable tb;
                DataRow row;
                // Both the array size and each slot index come from Constants, so adding a query
                // part means changing the size and choosing a new slot constant together, or the
                // write throws IndexOutOfRangeException.
                object[] args = new object[Constants.Get(95112)];
                args[Constants.Get(95116)] = query;
                args[Constants.Get(95120)] = StringTable.Get(12071);
                args[Constants.Get(95124)] = InstanceHolder049.Invoke(fromDate);
                args[Constants.Get(95128)] = StringTable.Get(10648);
                args[Constants.Get(95132)] = InstanceHolder049.Invoke(toDate);
                args[Constants.Get(95136)] = StringTable.Get(12118);
                // The partial query, the fixed fragments and both date values end up in one array
                // that SingletonHolder052 turns into the final query string.
                query = SingletonHolder052.Invoke(args);
                tb = dataService.GetDataTable(query);
                // The comparison is turned into 1 or 0 and tested against a constant, so the first
                // branch runs only when that 0 or 1 differs from Constants.Get(95144); otherwise
                // the box gets the fallback text.
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tb)) > Constants.Get(95140) ? 1 : 0) == Constants.Get(95144);
                if (!condition)
                {
                    // The box is written here before the second check, so it keeps this value
                    // unless the check below replaces it.
                    TextSetter.Invoke(pendingCountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95148)), Constants.Get(95152))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95156));
                    // The field named by StringTable.Get(12179) is turned into a string and tested
                    // against the empty string; when the result, as 0 or 1, differs from
                    // Constants.Get(95160), the text just written is replaced.
                    condition = (EmptyChecker.Invoke(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(95160);
                    if (!condition)
                    {
                        TextSetter.Invoke(pendingCountBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    // The same fallback string as the inner branch, so a failed table check and a
                    // failed field check look the same in the box.
                    TextSetter.Invoke(pendingCountBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // The message is built from the exception and shown before it is logged; if the
                // failure came after the first write, the box still holds that value.
                DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(12192));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps as RefreshPendingCount, but writes approvedCountBox and closes the query with
        /// StringTable.Get(12263); the field check uses the same key, StringTable.Get(12179).
        /// </summary>
        private void RefreshApprovedCount()
        {
            try
            {
                string query2;
                DataTable tb;
                DataRow row;
                string selectedValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(95164))));
                query2 = StaticHolder25.Invoke(StringTable.Get(11941), selectedValue, StringTable.Get(648));
                object[] args = new object[Constants.Get(95168)];
                args[Constants.Get(95172)] = query2;
                args[Constants.Get(95176)] = StringTable.Get(12071);
                args[Constants.Get(95180)] = InstanceHolder049.Invoke(fromDate);
                args[Constants.Get(95184)] = StringTable.Get(10648);
                args[Constants.Get(95188)] = InstanceHolder049.Invoke(toDate);
                args[Constants.Get(95192)] = StringTable.Get(12263);
                query2 = SingletonHolder052.Invoke(args);
                tb = dataService.GetDataTable(query2);
                bool condition2 = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tb)) > Constants.Get(95196) ? 1 : 0) == Constants.Get(95200);
                if (!condition2)
                {
                    TextSetter.Invoke(approvedCountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95204)), Constants.Get(95208))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95212));
                    condition2 = (EmptyChecker.Invoke(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12179))), "") ? 1 : 0) == Constants.Get(95216);
                    if (!condition2)
                    {
                        TextSetter.Invoke(approvedCountBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(approvedCountBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(12326));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Unlike the other three, this query uses only the selected value between two fragments,
        /// with no date range, and checks its own field key.
        /// </summary>
        private void RefreshRejectedCount()
        {
            try
            {
                string selectedValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(95220))));
                string query = StaticHolder25.Invoke(StringTable.Get(12389), selectedValue, StringTable.Get(12531));
                // The string from StaticHolder25 goes straight to GetDataTable without passing
                // through SingletonHolder052.
                DataTable tb = dataService.GetDataTable(query);
                DataRow row;
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tb)) > Constants.Get(95224) ? 1 : 0) == Constants.Get(95228);
                if (!condition)
                {
                    TextSetter.Invoke(rejectedCountBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95232)), Constants.Get(95236))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95240));
                    condition = (EmptyChecker.Invoke(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12574))), "") ? 1 : 0) == Constants.Get(95244);
                    if (!condition)
                    {
                        TextSetter.Invoke(rejectedCountBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(rejectedCountBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(12595));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Writes fourthInputBox, building the query with the date values and the selected value in
        /// one argument array.
        /// </summary>
        private void RefreshTotalCount()
        {
            try
            {
                string selectedValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(95248))));
                string query;
                DataTable tb;
                DataRow row;
                object[] args = new object[Constants.Get(95252)];
                args[Constants.Get(95256)] = StringTable.Get(12662);
                args[Constants.Get(95260)] = InstanceHolder049.Invoke(fromDate);
                args[Constants.Get(95264)] = StringTable.Get(10648);
                args[Constants.Get(95268)] = InstanceHolder049.Invoke(toDate);
                args[Constants.Get(95272)] = StringTable.Get(12798);
                // Here the selected value goes into the argument array itself rather than into a
                // partial query built beforehand, as in the pending and approved lookups.
                args[Constants.Get(95276)] = selectedValue;
                args[Constants.Get(95280)] = StringTable.Get(648);
                query = SingletonHolder052.Invoke(args);
                tb = dataService.GetDataTable(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tb)) > Constants.Get(95284) ? 1 : 0) == Constants.Get(95288);
                if (!condition)
                {
                    TextSetter.Invoke(fourthInputBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95292)), Constants.Get(95296))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tb), Constants.Get(95300));
                    // Uses its own field key, StringTable.Get(12833), for the second check, and
                    // the same fallback text on failure.
                    condition = (EmptyChecker.Invoke(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(12833))), "") ? 1 : 0) == Constants.Get(95304);
                    if (!condition)
                    {
                        TextSetter.Invoke(fourthInputBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(fourthInputBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // Same error handling as the other lookups, with its own message string from
                // StringTable.Get(12846).
                DialogResult dialogResult = Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(12846));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
