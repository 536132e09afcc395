/*
 * Fills two form text boxes from database queries keyed on a value read from resultGrid, and
 * computes amounts from the form's text boxes. LoadFirstReport and LoadSecondReport follow one
 * pattern: build a query string around that value, fetch a DataTable through dataService, then
 * write either a table value or a shared fallback string (StringTable entry 4914) into costBox or
 * checkBox. CalculateAmount writes txtSubtotal and secondInputBox, and CalculateTotal reads
 * secondInputBox back. CalculateTotal therefore sees the newest amount only if CalculateAmount has
 * run first. Load errors are both reported and logged, while calculation errors are only reported.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm3 : OfficeForm
    {
        private void LoadFirstReport()
        {
            try
            {
                // The value taken from resultGrid is spliced straight into the query text as its
                // middle part, so the query depends on whatever the grid currently holds.
                string EmployeeWhere = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(95548))));
                string query = StaticHolder25.Call(StringTable.Get(13997), EmployeeWhere, StringTable.Get(12531));
                DataTable DtR = dataService.GetDataTable(query);
                // The comparison is folded to 1 or 0 and then tested against a constant, so
                // rowCheck is true or false depending on that constant. Only the false case reads
                // data from DtR.
                bool rowCheck = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(DtR)) > Constants.GetInt(95552) ? 1 : 0) == Constants.GetInt(95556);
                if (!rowCheck)
                {
                    TextSetter.Invoke(costBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(DtR), Constants.GetInt(95560)), Constants.GetInt(95564))));
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(DtR), Constants.GetInt(95568));
                    // The named column of the row is tested against the empty string. When this
                    // test yields false, the cell value written above is replaced by the same
                    // fallback text that the else branch uses.
                    bool valueCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14114))), "") ? 1 : 0) == Constants.GetInt(95572);
                    if (!valueCheck)
                    {
                        TextSetter.Invoke(costBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    // When DtR fails the rowCheck test, costBox gets the fallback text and no row
                    // is read.
                    TextSetter.Invoke(costBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                // The exception is passed on with a caption from StringTable and is also written
                // to the service log, so a failed query leaves costBox unchanged.
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14125));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Has the same structure as LoadFirstReport, with its own query parts, column name and
        /// message. It writes to checkBox instead of costBox and uses the same fallback string.
        /// </summary>
        private void LoadSecondReport()
        {
            try
            {
                string EmployeeWhere = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(95576))));
                string query = StaticHolder25.Call(StringTable.Get(14172), EmployeeWhere, StringTable.Get(648));
                DataTable DtR = dataService.GetDataTable(query);
                bool rowCheck = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(DtR)) > Constants.GetInt(95580) ? 1 : 0) == Constants.GetInt(95584);
                if (!rowCheck)
                {
                    TextSetter.Invoke(checkBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(DtR), Constants.GetInt(95588)), Constants.GetInt(95592))));
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(DtR), Constants.GetInt(95596));
                    bool valueCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14293))), "") ? 1 : 0) == Constants.GetInt(95600);
                    if (!valueCheck)
                    {
                        TextSetter.Invoke(checkBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(checkBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14308));
                dataService.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        private void CalculateAmount()
        {
            int state;
            // The guard compares divisorBox, inputBox and pendingCountBox against the empty
            // string. When the first two comparisons do not both pass, state comes from a constant
            // instead, and only a state of 0 leads to any calculation.
            if (StringComparer.Call(Sentinel110.Invoke(divisorBox), "") &&
                StringComparer.Call(Sentinel110.Invoke(inputBox), ""))
                state = (StringComparer.Call(Sentinel110.Invoke(pendingCountBox), "") ? 1 : 0) == Constants.GetInt(95604)
                            ? 1
                            : 0;
            else
                state = Constants.GetInt(95608);
            switch (state)
            {
                case 0:
                    try
                    {
                        // The total starts from a constant rather than from zero, and the two
                        // parsed inputs are added to it.
                        double totalGross = Constants.GetDouble(95612);
                        double grossInput =
                            StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(inputBox)));
                        double grossPending =
                            StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(pendingCountBox)));
                        totalGross += grossInput + grossPending;
                        TextSetter.Invoke(txtSubtotal, ThistleHolder.Call(ref totalGross));
                        double divisor = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(divisorBox)));
                        string codeText = Sentinel110.Invoke(codeBox);
                        // The character to strip is set at a constant index of a freshly allocated
                        // array. Any other slots keep the default char value.
                        char[] trimChars = new char[Constants.GetInt(95620)];
                        trimChars[Constants.GetInt(95624)] = (char)Constants.GetInt(95628);
                        double codeValue = StaticHolder130.Call(SingletonHolder083.Invoke(codeText, trimChars));
                        double subtotal = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(txtSubtotal)));
                        double totalNET = Constants.GetDouble(95632);
                        // The double division does not throw: if divisor parses to 0, the result
                        // is infinity or NaN. That value is passed through InstanceHolder050 with
                        // a constant and added to a constant starting value.
                        totalNET += InstanceHolder050.Call(codeValue / divisor * subtotal, Constants.GetInt(95640));
                        // secondInputBox receives the net amount here, and CalculateTotal later
                        // reads it as its first term.
                        TextSetter.Invoke(secondInputBox, ThistleHolder.Call(ref totalNET));
                    }
                    catch (Exception exs)
                    {
                        // Errors are only passed to Sentinel013, with no call to
                        // dataService.WriteLog. A parse failure therefore leaves secondInputBox
                        // holding its previous text.
                        Sentinel013.Call(Sentinel035.Invoke(exs), StringTable.Get(15470));
                    }
                    break;
            }
        }

        private void CalculateTotal()
        {
            int state;
            // All five source boxes take part in the guard, and, as in CalculateAmount, only a
            // state of 0 runs the sum.
            if (StringComparer.Call(Sentinel110.Invoke(secondInputBox), "") &&
                StringComparer.Call(Sentinel110.Invoke(rejectedCountBox), "") &&
                StringComparer.Call(Sentinel110.Invoke(fourthInputBox), "") &&
                StringComparer.Call(Sentinel110.Invoke(countBox), ""))
                state = (StringComparer.Call(Sentinel110.Invoke(statusBox), "") ? 1 : 0) == Constants.GetInt(95644)
                            ? 1
                            : 0;
            else
                state = Constants.GetInt(95648);
            switch (state)
            {
                case 0:
                    try
                    {
                        string secondText = Sentinel110.Invoke(secondInputBox);
                        char[] trimChars = new char[Constants.GetInt(95652)];
                        trimChars[Constants.GetInt(95656)] = (char)Constants.GetInt(95660);
                        // Each of the five boxes is parsed the same way: its text is trimmed with
                        // a one-slot array built from constants, then converted by
                        // StaticHolder130. The arrays are rebuilt for every box.
                        double value1 = StaticHolder130.Call(SingletonHolder083.Invoke(secondText, trimChars));
                        string rejectedText = Sentinel110.Invoke(rejectedCountBox);
                        trimChars = new char[Constants.GetInt(95664)];
                        trimChars[Constants.GetInt(95668)] = (char)Constants.GetInt(95672);
                        double value2 = StaticHolder130.Call(SingletonHolder083.Invoke(rejectedText, trimChars));
                        string fourthText = Sentinel110.Invoke(fourthInputBox);
                        trimChars = new char[Constants.GetInt(95676)];
                        trimChars[Constants.GetInt(95680)] = (char)Constants.GetInt(95684);
                        double value3 = StaticHolder130.Call(SingletonHolder083.Invoke(fourthText, trimChars));
                        string countText = Sentinel110.Invoke(countBox);
                        trimChars = new char[Constants.GetInt(95688)];
                        trimChars[Constants.GetInt(95692)] = (char)Constants.GetInt(95696);
                        double value4 = StaticHolder130.Call(SingletonHolder083.Invoke(countText, trimChars));
                        string statusText = Sentinel110.Invoke(statusBox);
                        trimChars = new char[Constants.GetInt(95700)];
                        trimChars[Constants.GetInt(95704)] = (char)Constants.GetInt(95708);
                        double value5 = StaticHolder130.Call(SingletonHolder083.Invoke(statusText, trimChars));
                        double totalItem = Constants.GetDouble(95712);
                        // The five values are summed, processed by InstanceHolder050 with a
                        // constant, and added to a constant start before being shown in
                        // fifthInputBox.
                        totalItem += InstanceHolder050.Call(value1 + value2 + value3 + value4 + value5, Constants.GetInt(95720));
                        TextSetter.Invoke(fifthInputBox, ThistleHolder.Call(ref totalItem));
                    }
                    catch (Exception exs)
                    {
                        // As in CalculateAmount, the error is reported but not logged, and
                        // fifthInputBox keeps its old text.
                        Sentinel013.Call(Sentinel035.Invoke(exs), StringTable.Get(15541));
                    }
                    break;
            }
        }
    }
}
