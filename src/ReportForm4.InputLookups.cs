/*
 * Fills four input controls on the report form from database lookups keyed by a value read from
 * the data grid. Each method follows the same path: it reads the grid value and builds query text
 * from string-table fragments, the two date pickers and the escaped grid value. It runs that text
 * through dataAccess.ExecuteQuery, then either copies a value from the returned table into its
 * control or writes the shared fallback text from StringTable entry 4914. All four share dataGrid,
 * dateFrom, dateTo and dataAccess. Each catches every exception itself, so a failing lookup never
 * reaches the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {
        // Methods
        private void RunReportOne()
        {
            // Everything sits in one try, so a failure at any step, including a query error or an
            // index outside the parts array, goes to the catch and leaves InputZeta as it was when
            // the step failed.
            try
            {
                // The grid value comes from a chain of calls starting at dataGrid, with
                // Constants.GetValue(58712) choosing what is read; the other methods repeat this
                // chain with their own constant.
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.dataGrid)), Constants.GetValue(58712))));
                string query;
                DataTable table;
                DataRow row;
                // The array length and every slot index come from Constants, so the order of the
                // seven pieces in the query is set by those values, not by the order of these
                // assignments.
                object[] parts = new object[Constants.GetValue(58716)];
                parts[Constants.GetValue(58720)] = StringTable.GetString(12911);
                parts[Constants.GetValue(58724)] = InstanceHolder049.Invoke(this.dateTo);
                parts[Constants.GetValue(58728)] = StringTable.GetString(10648);
                parts[Constants.GetValue(58732)] = InstanceHolder049.Invoke(this.dateFrom);
                parts[Constants.GetValue(58736)] = StringTable.GetString(13059);
                // A null grid value becomes empty, and each apostrophe is doubled, as usual for
                // text inside a single-quoted SQL literal: it's becomes it''s.
                parts[Constants.GetValue(58740)] = (cellValue ?? "").Replace("'", "''");
                parts[Constants.GetValue(58744)] = StringTable.GetString(648);
                // The filled array goes to SingletonHolder052.Call, whose string result is the
                // query passed to ExecuteQuery.
                query = SingletonHolder052.Call(parts);
                table = this.dataAccess.ExecuteQuery(query);
                // The greater-than test on the returned table, as 1 or 0, is compared with a
                // second constant, and the lookup branch runs only when the two differ.
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetValue(58748) ? 1 : 0) == Constants.GetValue(58752);
                if (!condition)
                {
                    // The control first takes a value read from the table at positions given by
                    // two constants, and the check below can still replace it.
                    TextSetter.Invoke(this.InputZeta, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58756)), Constants.GetValue(58760))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58764));
                    // The field named by StringTable entry 13092 in a second row is tested against
                    // the empty string, and that 1-or-0 result is compared with a constant to
                    // decide whether the text above is overwritten.
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(13092))), "") ? 1 : 0) == Constants.GetValue(58768);
                    if (!condition)
                    {
                        // Replaces the value just set with the same fallback used when the first
                        // test fails.
                        TextSetter.Invoke(this.InputZeta, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(this.InputZeta, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                // The dialog text comes from the exception through Sentinel035, with StringTable
                // entry 13109 as the second argument.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(13109));
                // The same exception text is logged only after the dialog call returns.
                this.dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps as RunReportOne but fills InputGamma; here the grid value is assigned before
        /// the dates, though its final position still depends on the Constants indices.
        /// </summary>
        private void RunReportTwo()
        {
            try
            {
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.dataGrid)), Constants.GetValue(58772))));
                string query;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.GetValue(58776)];
                parts[Constants.GetValue(58780)] = StringTable.GetString(13158);
                // Same null-to-empty handling and apostrophe doubling as in RunReportOne.
                parts[Constants.GetValue(58784)] = (cellValue ?? "").Replace("'", "''");
                parts[Constants.GetValue(58788)] = StringTable.GetString(13450);
                parts[Constants.GetValue(58792)] = InstanceHolder049.Invoke(this.dateTo);
                parts[Constants.GetValue(58796)] = StringTable.GetString(10648);
                parts[Constants.GetValue(58800)] = InstanceHolder049.Invoke(this.dateFrom);
                parts[Constants.GetValue(58804)] = StringTable.GetString(648);
                query = SingletonHolder052.Call(parts);
                table = this.dataAccess.ExecuteQuery(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetValue(58808) ? 1 : 0) == Constants.GetValue(58812);
                if (!condition)
                {
                    // InputGamma gets the table value first, and the emptiness check on the field
                    // named by entry 13503 may replace it.
                    TextSetter.Invoke(this.InputGamma, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58816)), Constants.GetValue(58820))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58824));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(13503))), "") ? 1 : 0) == Constants.GetValue(58828);
                    if (!condition)
                    {
                        TextSetter.Invoke(this.InputGamma, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(this.InputGamma, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                // This lookup's error dialog uses its own StringTable entry 13514.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(13514));
                this.dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps as RunReportOne, filling InputEpsilon; its fragments differ only in the
        /// opening entry 13567 and share 10648, 13059 and 648.
        /// </summary>
        private void RunReportThree()
        {
            try
            {
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.dataGrid)), Constants.GetValue(58832))));
                string query;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.GetValue(58836)];
                parts[Constants.GetValue(58840)] = StringTable.GetString(13567);
                parts[Constants.GetValue(58844)] = InstanceHolder049.Invoke(this.dateTo);
                parts[Constants.GetValue(58848)] = StringTable.GetString(10648);
                parts[Constants.GetValue(58852)] = InstanceHolder049.Invoke(this.dateFrom);
                parts[Constants.GetValue(58856)] = StringTable.GetString(13059);
                parts[Constants.GetValue(58860)] = (cellValue ?? "").Replace("'", "''");
                parts[Constants.GetValue(58864)] = StringTable.GetString(648);
                query = SingletonHolder052.Call(parts);
                table = this.dataAccess.ExecuteQuery(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetValue(58868) ? 1 : 0) == Constants.GetValue(58872);
                if (!condition)
                {
                    // InputEpsilon is set from the table, and the emptiness check on the field
                    // named by entry 13715 may replace it.
                    TextSetter.Invoke(this.InputEpsilon, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58876)), Constants.GetValue(58880))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58884));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(13715))), "") ? 1 : 0) == Constants.GetValue(58888);
                    if (!condition)
                    {
                        TextSetter.Invoke(this.InputEpsilon, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(this.InputEpsilon, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(13728));
                this.dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps again for InputBeta, with opening fragment 13773 and the field name from
        /// entry 13935.
        /// </summary>
        private void RunReportFour()
        {
            try
            {
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.dataGrid)), Constants.GetValue(58892))));
                string query;
                DataTable table;
                DataRow row;
                object[] parts = new object[Constants.GetValue(58896)];
                parts[Constants.GetValue(58900)] = StringTable.GetString(13773);
                parts[Constants.GetValue(58904)] = InstanceHolder049.Invoke(this.dateTo);
                parts[Constants.GetValue(58908)] = StringTable.GetString(10648);
                parts[Constants.GetValue(58912)] = InstanceHolder049.Invoke(this.dateFrom);
                parts[Constants.GetValue(58916)] = StringTable.GetString(13059);
                parts[Constants.GetValue(58920)] = (cellValue ?? "").Replace("'", "''");
                parts[Constants.GetValue(58924)] = StringTable.GetString(648);
                query = SingletonHolder052.Call(parts);
                table = this.dataAccess.ExecuteQuery(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetValue(58928) ? 1 : 0) == Constants.GetValue(58932);
                if (!condition)
                {
                    // InputBeta is set from the table and can be overwritten by the check on the
                    // next lines.
                    TextSetter.Invoke(this.InputBeta, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58936)), Constants.GetValue(58940))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetValue(58944));
                    condition = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(13935))), "") ? 1 : 0) == Constants.GetValue(58948);
                    if (!condition)
                    {
                        TextSetter.Invoke(this.InputBeta, StringTable.GetString(4914));
                    }
                }
                else
                {
                    // InputBeta gets the fallback text when the first test does not select the
                    // lookup branch.
                    TextSetter.Invoke(this.InputBeta, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with StringTable entry 13948, then logged through
                // dataAccess.LogError like the others.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.GetString(13948));
                this.dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }
    }
}
