/*
 * Fills a date-range report form's text boxes with values looked up in the database and with
 * amounts derived from them. Three lookup methods take a cell value from resultGrid, splice it
 * through EscapeSqlValue into a query, and write a column of the first returned row into a box, or
 * a StringTable text instead. Later steps read boxes that earlier ones filled: LoadSummaryTotals
 * fills FourthValueBox, ComputeNetAmount turns it into FifthValueBox, and SumRecordTotals and
 * ComputeAdjustedAmount both start from FifthValueBox. Each method catches its own exceptions, so
 * one failed step never stops the next.
 */
namespace App
{
    public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Writes a value for the current grid cell into SecondValueBox, or the StringTable 4914
        /// text when the lookup gives nothing usable.
        /// </summary>
        private void ApplyPrimaryLookup()
        {
            try
            {
                // The cell is reached from resultGrid through a chain of helpers, with a constant
                // selecting which cell is read.
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(79324))));
                // The query is a StringTable prefix, the escaped cell value and a StringTable
                // suffix joined by StaticHolder25.
                string query = StaticHolder25.Execute(StringTable.Get(13997), EscapeSqlValue(cellValue), StringTable.Get(12531));
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                System.Data.DataRow row;
                // Compares a count taken from the table with a constant, then compares that 1-or-0
                // result with a second constant, so a false flag leads to reading the first row.
                bool flag = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(79328) ? 1 : 0) == Constants.GetInt(79332);
                if (!flag)
                {
                    TextSetter.Invoke(SecondValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79336)), Constants.GetInt(79340))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79344));
                    // After the box is filled from the row, the named column is checked with
                    // EmptyChecker; a false flag here overwrites the box again with the fallback
                    // text.
                    flag = (EmptyChecker.Execute(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14114))), "") ? 1 : 0) == Constants.GetInt(79348);
                    if (!flag)
                    {
                        TextSetter.Invoke(SecondValueBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    // The else branch gives SecondValueBox the same fallback text as the
                    // empty-column case.
                    TextSetter.Invoke(SecondValueBox, StringTable.Get(4914));
                }
            }
            catch (System.Exception ex)
            {
                // The error is shown with the exception message and a title from StringTable, then
                // also written to the data-access log; the dialog answer is not used.
                System.Windows.Forms.DialogResult answer = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(14125));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Follows the same steps as ApplyPrimaryLookup, but with other query texts and column
        /// names and with inputBox as the target.
        /// </summary>
        private void ApplySecondaryLookup()
        {
            try
            {
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(79352))));
                string query = StaticHolder25.Execute(StringTable.Get(14172), EscapeSqlValue(cellValue), StringTable.Get(648));
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                System.Data.DataRow row;
                bool flag = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(79356) ? 1 : 0) == Constants.GetInt(79360);
                if (!flag)
                {
                    TextSetter.Invoke(inputBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79364)), Constants.GetInt(79368))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79372));
                    flag = (EmptyChecker.Execute(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14293))), "") ? 1 : 0) == Constants.GetInt(79376);
                    if (!flag)
                    {
                        TextSetter.Invoke(inputBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(inputBox, StringTable.Get(4914));
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult answer = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(14308));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Looks up totals for the current grid cell within the span between dateFrom and dateTo,
        /// and writes one result column into FourthValueBox, which ComputeNetAmount reads later.
        /// </summary>
        private void LoadSummaryTotals()
        {
            try
            {
                string cellValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(79380))));
                string query;
                System.Data.DataTable table;
                System.Data.DataRow row;
                // The query is built in an object array whose size and slot indexes all come from
                // Constants, so adding a part means changing these constants together.
                object[] parts = new object[Constants.GetInt(79384)];
                parts[Constants.GetInt(79388)] = StringTable.Get(34536);
                parts[Constants.GetInt(79392)] = EscapeSqlValue(cellValue);
                parts[Constants.GetInt(79396)] = StringTable.Get(16515);
                // Dates are written with the invariant "s" format (yyyy-MM-ddTHH:mm:ss), so the
                // text is the same under any user culture.
                parts[Constants.GetInt(79400)] = InstanceHolder049.Invoke(dateFrom).ToString("s", System.Globalization.CultureInfo.InvariantCulture);
                parts[Constants.GetInt(79404)] = StringTable.Get(10648);
                parts[Constants.GetInt(79408)] = InstanceHolder049.Invoke(dateTo).ToString("s", System.Globalization.CultureInfo.InvariantCulture);
                parts[Constants.GetInt(79412)] = StringTable.Get(648);
                query = SingletonHolder052.Execute(parts);
                table = dataAccess.GetDataTable(query);
                // Same row-count test and fallback steps as the lookups above, with the result
                // going to FourthValueBox.
                bool flag = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(79416) ? 1 : 0) == Constants.GetInt(79420);
                if (!flag)
                {
                    TextSetter.Invoke(FourthValueBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79424)), Constants.GetInt(79428))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(79432));
                    flag = (EmptyChecker.Execute(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14754))), "") ? 1 : 0) == Constants.GetInt(79436);
                    if (!flag)
                    {
                        TextSetter.Invoke(FourthValueBox, StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(FourthValueBox, StringTable.Get(4914));
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult answer = Sentinel099.Execute(Sentinel035.Invoke(ex), StringTable.Get(14767));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Derives the net amount in FifthValueBox from the amount in FourthValueBox and the
        /// discount in discountBox.
        /// </summary>
        private void ComputeNetAmount()
        {
            // The body runs only when this nested test gives 0; it compares each box's text with
            // the empty string, and constants decide which outcome is 0.
            if ((!StringComparer.Execute(Sentinel110.Invoke(FourthValueBox), "") ? Constants.GetInt(79444) : (StringComparer.Execute(Sentinel110.Invoke(discountBox), "") ? 1 : 0) == Constants.GetInt(79440) ? 1 : 0) == 0)
            {
                try
                {
                    string text = Sentinel110.Invoke(FourthValueBox);
                    double amount, discount, result;
                    // The amount text is split on a character taken from Constants before
                    // StaticHolder130 parses it, so that character is removed from the parsed
                    // number.
                    char[] separators = new char[Constants.GetInt(79448)];
                    separators[Constants.GetInt(79452)] = (char)Constants.GetInt(79456);
                    amount = StaticHolder130.Execute(SingletonHolder083.Invoke(text, separators));
                    discount = StaticHolder130.Execute(ControlTextAccessor.Invoke(Sentinel110.Invoke(discountBox)));
                    result = Constants.GetDouble(79460);
                    // Takes the discount as a share of the amount over a constant divisor D: for
                    // amount 200 and discount 10 the value is 200 - 2000 / D. This value is passed
                    // with an integer constant to InstanceHolder050 and added to the starting
                    // constant.
                    result += InstanceHolder050.Execute(amount - amount * discount / Constants.GetDouble(79468), Constants.GetInt(79476));
                    TextSetter.Invoke(FifthValueBox, ThistleHolder.Execute(ref result));
                }
                catch (System.Exception ex)
                {
                    // Unlike the lookups, this handler only shows the message and writes nothing
                    // to the log.
                    System.Windows.Forms.DialogResult answer = Sentinel013.Execute(Sentinel035.Invoke(ex), StringTable.Get(14834));
                }
            }
        }

        /// <summary>
        /// Sums three columns over the rows of a category table that match the net amount in
        /// FifthValueBox, and shows the totals in amountBox, amountBox2 and textBoxFilterCode.
        /// </summary>
        private void SumRecordTotals()
        {
            string query;
            System.Data.DataTable table;
            double value;
            string filter;
            System.Data.DataRow[] rows;
            double firstTotal, secondTotal, thirdTotal;
            int index;
            // Nothing runs unless this comparison of FifthValueBox with the empty string gives
            // false.
            bool flag = (StringComparer.Execute(Sentinel110.Invoke(FifthValueBox), "") ? 1 : 0) == Constants.GetInt(79480);
            if (!flag)
            {
                try
                {
                    // The category table is fetched with the escaped categoryBox value, before the
                    // net amount is read.
                    query = InstanceHolder059.Execute(StringTable.Get(65542), EscapeSqlValue(Sentinel106.Invoke(categoryBox)), StringTable.Get(648));
                    table = dataAccess.GetDataTable(query);
                    string text = Sentinel110.Invoke(FifthValueBox);
                    char[] separators = new char[Constants.GetInt(79484)];
                    separators[Constants.GetInt(79488)] = (char)Constants.GetInt(79492);
                    value = StaticHolder130.Execute(SingletonHolder083.Invoke(text, separators));
                    // The row filter puts the parsed net amount into two slots between three
                    // StringTable texts, so it tests the same value twice.
                    object[] parts = new object[Constants.GetInt(79496)];
                    parts[Constants.GetInt(79500)] = StringTable.Get(15053);
                    parts[Constants.GetInt(79504)] = value;
                    parts[Constants.GetInt(79508)] = StringTable.Get(15074);
                    parts[Constants.GetInt(79512)] = value;
                    parts[Constants.GetInt(79516)] = StringTable.Get(15085);
                    filter = SingletonHolder052.Execute(parts);
                    // Sentinel116 returns the matching rows from the category table; if none
                    // match, the loop does not run and each total keeps its starting constant.
                    rows = Sentinel116.Invoke(table, filter);
                    firstTotal = Constants.GetDouble(79520);
                    secondTotal = Constants.GetDouble(79528);
                    thirdTotal = Constants.GetDouble(79536);
                    // The start index, the step and the three column indexes all come from
                    // Constants.
                    for (index = Constants.GetInt(79544); index < rows.Length; index += Constants.GetInt(79560))
                    {
                        firstTotal += StaticHolder130.Execute(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rows[index], Constants.GetInt(79548))));
                        secondTotal += StaticHolder130.Execute(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rows[index], Constants.GetInt(79552))));
                        thirdTotal += StaticHolder130.Execute(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rows[index], Constants.GetInt(79556))));
                    }

                    // Because amountBox is filled here, ComputeAdjustedAmount can only use it once
                    // this method has run.
                    TextSetter.Invoke(amountBox, ThistleHolder.Execute(ref firstTotal));
                    TextSetter.Invoke(amountBox2, ThistleHolder.Execute(ref secondTotal));
                    TextSetter.Invoke(textBoxFilterCode, ThistleHolder.Execute(ref thirdTotal));
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult answer = Sentinel013.Execute(Sentinel035.Invoke(ex), StringTable.Get(65694));
                }
            }
        }

        /// <summary>
        /// Derives an adjusted amount for SecondValueBox2 from the net amount in FifthValueBox and
        /// the rate in amountBox.
        /// </summary>
        private void ComputeAdjustedAmount()
        {
            // The same empty-text guard as in ComputeNetAmount, here on FifthValueBox and
            // amountBox.
            if ((!StringComparer.Execute(Sentinel110.Invoke(FifthValueBox), "") ? Constants.GetInt(79568) : (StringComparer.Execute(Sentinel110.Invoke(amountBox), "") ? 1 : 0) == Constants.GetInt(79564) ? 1 : 0) == 0)
            {
                try
                {
                    string text = Sentinel110.Invoke(FifthValueBox);
                    double amount, rate, result;
                    char[] separators = new char[Constants.GetInt(79572)];
                    separators[Constants.GetInt(79576)] = (char)Constants.GetInt(79580);
                    amount = StaticHolder130.Execute(SingletonHolder083.Invoke(text, separators));
                    rate = StaticHolder130.Execute(ControlTextAccessor.Invoke(Sentinel110.Invoke(amountBox)));
                    result = Constants.GetDouble(79584);
                    // Multiplies the amount by the rate over a constant divisor D: for amount 200
                    // and rate 5 the value is 1000 / D. This value goes through InstanceHolder050
                    // with an integer constant before being added.
                    result += InstanceHolder050.Execute(amount * rate / Constants.GetDouble(79592), Constants.GetInt(79600));
                    TextSetter.Invoke(SecondValueBox2, ThistleHolder.Execute(ref result));
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.DialogResult answer = Sentinel013.Execute(Sentinel035.Invoke(ex), StringTable.Get(34985));
                }
            }
        }
    }
}
