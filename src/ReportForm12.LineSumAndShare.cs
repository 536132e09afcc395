/*
 * Fills or recalculates text boxes on the form from database queries and from numbers typed into
 * other boxes. Each Load method derives a key from resultsGrid, splices it into SQL text, runs it
 * through dataAccess.GetDataTable and writes either a value from the first row or a shared
 * fallback string (StringTable entry 4914) into one box. ComputeLineSum sums a column over the
 * rows that match a filter built from the parsed line number. ComputeTotals writes a total into
 * totalTextBox and then parses that box again to compute the value shown in nameTextBox. The
 * compute methods run only when their guard checks on the input boxes allow it.
 */
namespace App {
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    public sealed partial class ReportForm12 : global::DevComponents.DotNetBar.OfficeForm {
        
        /// <summary>
        /// Fills paidTextBox. If the first check passes, it shows a column of the first row, but
        /// the fallback string replaces it when the second check on a named column of that row also
        /// passes. Failures are shown in a dialog and written to the log through dataAccess.
        /// </summary>
        private void LoadPaidAmount() {
            try {
                // The key is built from resultsGrid through a chain of helpers, using a column
                // position taken from Constants. The same chain appears in every query method
                // here.
                string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.GetInt(110436))));
                // The key is placed between two StringTable fragments by simple text joining, so
                // the final SQL depends on those fragments and on the grid value.
                string sql = StaticHolder25.Call(StringTable.Get(13997), key, StringTable.Get(12531));
                DataTable table = this.dataAccess.GetDataTable(sql);
                DataRow row;
                // A value taken from the table is compared with a constant, and that result is
                // compared with another constant. Both come from Constants, so which outcome
                // counts as empty is set there and not here.
                bool isEmpty = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(110440) ? 1 : 0) == Constants.GetInt(110444);
                if (!isEmpty) {
                    TextSetter.Invoke(this.paidTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110448)), Constants.GetInt(110452))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110456));
                    // This reads a named field of the same first row. When it passes, the fallback
                    // string overwrites the value written just above.
                    isEmpty = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14114))), "") ? 1 : 0) == Constants.GetInt(110460);
                    if (!isEmpty) {
                        TextSetter.Invoke(this.paidTextBox, StringTable.Get(4914));
                    }
                }
                else {
                    // This fallback uses the same StringTable entry as the inner branch, so both
                    // ways of failing show identical text.
                    TextSetter.Invoke(this.paidTextBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                // The dialog result is not used. The exception is also logged, unlike the catch
                // blocks in the two compute methods.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14125));
                this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        
        /// <summary>
        /// Follows the same query, check and fallback steps as LoadPaidAmount, but targets
        /// sixteenthInputBox and uses its own query fragments, field name and error caption.
        /// </summary>
        private void LoadSixteenthInput() {
            try {
                string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.GetInt(110464))));
                string sql = StaticHolder25.Call(StringTable.Get(14172), key, StringTable.Get(648));
                DataTable table = this.dataAccess.GetDataTable(sql);
                DataRow row;
                bool isEmpty = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(110468) ? 1 : 0) == Constants.GetInt(110472);
                if (!isEmpty) {
                    TextSetter.Invoke(this.sixteenthInputBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110476)), Constants.GetInt(110480))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110484));
                    isEmpty = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(14293))), "") ? 1 : 0) == Constants.GetInt(110488);
                    if (!isEmpty) {
                        TextSetter.Invoke(this.sixteenthInputBox, StringTable.Get(4914));
                    }
                }
                else {
                    TextSetter.Invoke(this.sixteenthInputBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14308));
                this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        
        /// <summary>
        /// Sums one column over the rows matching the parsed line number and writes the result to
        /// faxTextBox. Any exception is shown in a dialog but not logged.
        /// </summary>
        private void ComputeLineSum() {
            // When the secondInput comparison with "" is false, a constant alone decides whether
            // to skip. Otherwise the skip depends on comparing codeTextBox with "".
            bool skip = (byte)(!StringComparer.Call(Sentinel110.Invoke(this.secondInput), "")
                            ? Constants.GetInt(110496)
                            : ((StringComparer.Call(Sentinel110.Invoke(this.codeTextBox), "") ? 1 : 0) == Constants.GetInt(110492) ? 1 : 0)) != 0;
            if (!skip) {
                try {
                    double codeValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(this.codeTextBox)));
                    // codeTextBox is parsed first. If its comparison with the constant threshold
                    // matches the stored flag, a message is shown and no query is run.
                    skip = (codeValue > Constants.GetDouble(110500) ? 1 : 0) == Constants.GetInt(110508);
                    if (!skip) {
                        string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.GetInt(110512))));
                        string sql = StaticHolder25.Call(StringTable.Get(78663), key, StringTable.Get(648));
                        DataTable table = this.dataAccess.GetDataTable(sql);
                        string lineText = Sentinel110.Invoke(this.lineSearchTextBox);
                        // A one-slot separator array whose size, index and character all come from
                        // Constants. The split line text is then turned into a number.
                        char[] separators = new char[Constants.GetInt(110516)];
                        separators[Constants.GetInt(110520)] = (char)Constants.GetInt(110524);
                        double lineValue = StaticHolder130.Call(SingletonHolder083.Invoke(lineText, separators));
                        double sum = Constants.GetDouble(110528);
                        // The filter interleaves three StringTable fragments with lineValue, which
                        // appears twice, so one parsed number bounds or matches the rows on two
                        // conditions.
                        object[] filterParts = new object[Constants.GetInt(110536)];
                        filterParts[Constants.GetInt(110540)] = StringTable.Get(15053);
                        filterParts[Constants.GetInt(110544)] = lineValue;
                        filterParts[Constants.GetInt(110548)] = StringTable.Get(15074);
                        filterParts[Constants.GetInt(110552)] = lineValue;
                        filterParts[Constants.GetInt(110556)] = StringTable.Get(15085);
                        string filter = SingletonHolder052.Call(filterParts);
                        DataRow[] rows = Sentinel116.Invoke(table, filter);
                        int index = Constants.GetInt(110560);
                        // This sum starts from a constant initial value. For example, two matched
                        // rows holding 2.5 and 4 add 6.5 to it. No matches leaves the initial
                        // value.
                        while (index < rows.Length) {
                            sum += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rows[index], Constants.GetInt(110564))));
                            index += Constants.GetInt(110568);
                        }
                        // sum is passed by ref to the formatter before being shown.
                        TextSetter.Invoke(this.faxTextBox, ThistleHolder.Call(ref sum));
                    }
                    else {
                        DialogResult result = Sentinel013.Call(StringTable.Get(71484), StringTable.Get(71583));
                    }
                }
                catch (Exception ex) {
                    // This catches parse, query and filter errors alike, with one caption for all
                    // of them.
                    DialogResult result = Sentinel013.Call(Sentinel035.Invoke(ex), StringTable.Get(34985));
                }
            }
        }
        
        /// <summary>
        /// Fills inputBox from a query limited by the startDate and endDate controls. Otherwise it
        /// uses the same first-row and fallback handling as the other Load methods.
        /// </summary>
        private void LoadPeriodInput() {
            try {
                string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.GetInt(110572))));
                string sql;
                DataTable table;
                DataRow row;
                // Seven parts are joined in order: a fragment, the grid key, a fragment, the start
                // value, a fragment, the end value, and a closing fragment.
                object[] sqlParts = new object[Constants.GetInt(110576)];
                sqlParts[Constants.GetInt(110580)] = StringTable.Get(15175);
                sqlParts[Constants.GetInt(110584)] = key;
                sqlParts[Constants.GetInt(110588)] = StringTable.Get(15307);
                sqlParts[Constants.GetInt(110592)] = InstanceHolder049.Invoke(this.startDate);
                sqlParts[Constants.GetInt(110596)] = StringTable.Get(10648);
                sqlParts[Constants.GetInt(110600)] = InstanceHolder049.Invoke(this.endDate);
                sqlParts[Constants.GetInt(110604)] = StringTable.Get(648);
                sql = SingletonHolder052.Call(sqlParts);
                table = this.dataAccess.GetDataTable(sql);
                bool isEmpty = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.GetInt(110608) ? 1 : 0) == Constants.GetInt(110612);
                if (!isEmpty) {
                    TextSetter.Invoke(this.inputBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110616)), Constants.GetInt(110620))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.GetInt(110624));
                    isEmpty = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(15360))), "") ? 1 : 0) == Constants.GetInt(110628);
                    if (!isEmpty) {
                        TextSetter.Invoke(this.inputBox, StringTable.Get(4914));
                    }
                }
                else {
                    TextSetter.Invoke(this.inputBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(15379));
                this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        
        /// <summary>
        /// Writes codeBox plus descriptionTextBox into totalTextBox, then derives the value for
        /// nameTextBox from firstBox, codeTextBox and that total.
        /// </summary>
        private void ComputeTotals() {
            int state;
            // state becomes 0, which lets the calculation run, only when this comparison chain or
            // the constant in the else branch produces 0.
            if (StringComparer.Call(Sentinel110.Invoke(this.codeTextBox), "") && StringComparer.Call(Sentinel110.Invoke(this.codeBox), "")) {
                state = (StringComparer.Call(Sentinel110.Invoke(this.descriptionTextBox), "") ? 1 : 0) == Constants.GetInt(110632) ? 1 : 0;
            }
            else {
                state = Constants.GetInt(110636);
            }
            if ((byte)state == 0) {
                try {
                    double total = Constants.GetDouble(110640);
                    double codeValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(this.codeBox)));
                    double descriptionValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(this.descriptionTextBox)));
                    // The total starts from a constant initial value. For example, codeBox 150 and
                    // descriptionTextBox 250 add 400.
                    total += codeValue + descriptionValue;
                    TextSetter.Invoke(this.totalTextBox, ThistleHolder.Call(ref total));
                    double codeTextValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(this.codeTextBox)));
                    string firstText = Sentinel110.Invoke(this.firstBox);
                    double firstValue, totalValue, share;
                    char[] separators = new char[Constants.GetInt(110648)];
                    separators[Constants.GetInt(110652)] = (char)Constants.GetInt(110656);
                    firstValue = StaticHolder130.Call(SingletonHolder083.Invoke(firstText, separators));
                    // The total is read back from totalTextBox after formatting, so the share uses
                    // the displayed value and not the raw double.
                    totalValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(this.totalTextBox)));
                    share = Constants.GetDouble(110660);
                    // With firstValue 30, codeTextValue 120 and totalValue 400, the quotient is
                    // 30/120*400 = 100. Because this is double division, a zero codeTextValue
                    // gives infinity or NaN instead of throwing.
                    share += InstanceHolder050.Call(firstValue / codeTextValue * totalValue, Constants.GetInt(110668));
                    TextSetter.Invoke(this.nameTextBox, ThistleHolder.Call(ref share));
                }
                catch (Exception ex) {
                    DialogResult result = Sentinel013.Call(Sentinel035.Invoke(ex), StringTable.Get(15470));
                }
            }
        }
    }
}
