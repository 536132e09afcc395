/*
 * Fills five text boxes on this form, each from a database lookup keyed by a value read from
 * resultsGrid. Each method builds a query string from StringTable entries and that key, runs it
 * through dataAccess.GetDataTable, and writes either a value from the result or StringTable entry
 * 4914 into its own box. RefreshFourthField and RefreshFifthField also fold startDate and endDate
 * into the query, so their results depend on those fields' current values. The methods share no
 * state except resultsGrid, dataAccess and the date fields, and none relies on another having run
 * first. Every failure is caught, shown through Sentinel099.Run and logged through
 * dataAccess.WriteLog.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm12 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Sets firstBox. The key is read from the grid on every call, so it follows whatever
        /// resultsGrid holds at that moment.
        /// </summary>
        private void RefreshFirstField() {
            try {
                // The chain starts at resultsGrid and uses a Constants.Get value as an argument
                // partway through. SingletonHolder138 turns the final object into the string key.
                string selectedKey = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109796))));
                // The query is three pieces in order: StringTable entry 71137, the key, then entry
                // 648. The key goes in as plain text, so its content becomes part of the query.
                string query = StaticHolder25.Run(StringTable.GetString(71137), selectedKey, StringTable.GetString(648));
                // Any failure here or later in the try block goes to the catch block, and firstBox
                // then keeps whatever text it had before.
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                System.Data.DataRow row;
                // The comparison is turned into 1 or 0 and matched against a second constant. For
                // example, if the comparison holds it yields 1, and condition is true only when
                // Constants.Get(109804) also returns 1.
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(109800) ? 1 : 0) == Constants.Get(109804);

                if (!condition)
                {
                    // Writes a value taken from the table into firstBox. The nested branch below
                    // may then replace it.
                    TextSetter.Invoke(firstBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109808)), Constants.Get(109812))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109816));
                    // Reads column StringTable entry 71238 from the selected row and tests it
                    // against "" with EmptyChecker. The bool goes through the same 1/0 step as
                    // above.
                    condition = (EmptyChecker.Run(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(71238))), "") ? 1 : 0) == Constants.Get(109820);
                    if (!condition) {
                        // Replaces the text written above with the fallback entry, so firstBox
                        // briefly held the table value before this line ran.
                        TextSetter.Invoke(firstBox, StringTable.GetString(4914));
                    }
                }
                else
                {
                    // The other branch writes the same fallback entry, so both paths that skip the
                    // table value end in identical text.
                    TextSetter.Invoke(firstBox, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                // The returned DialogResult is not read. The same exception text is then passed to
                // WriteLog, so the message is both shown and logged.
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.GetString(71259));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps as RefreshFirstField, aimed at dueDateTextBox. Only the key constant, query
        /// entry 78218, column entry 78329 and the error caption differ.
        /// </summary>
        private void RefreshSecondField() {
            try {
                string selectedKey = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109824))));
                string query = StaticHolder25.Run(StringTable.GetString(78218), selectedKey, StringTable.GetString(648));
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                System.Data.DataRow row;
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(109828) ? 1 : 0) == Constants.Get(109832);

                if (!condition)
                {
                    TextSetter.Invoke(dueDateTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109836)), Constants.Get(109840))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109844));
                    condition = (EmptyChecker.Run(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(78329))), "") ? 1 : 0) == Constants.Get(109848);
                    if (!condition) {
                        TextSetter.Invoke(dueDateTextBox, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(dueDateTextBox, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.GetString(78348));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Same steps again, aimed at codeTextBox, with query entry 11742, column entry 11833 and
        /// caption 11846.
        /// </summary>
        private void RefreshThirdField() {
            try {
                string selectedKey = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109852))));
                string query = StaticHolder25.Run(StringTable.GetString(11742), selectedKey, StringTable.GetString(648));
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                System.Data.DataRow row;
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(109856) ? 1 : 0) == Constants.Get(109860);

                if (!condition)
                {
                    TextSetter.Invoke(codeTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109864)), Constants.Get(109868))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109872));
                    condition = (EmptyChecker.Run(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(11833))), "") ? 1 : 0) == Constants.Get(109876);
                    if (!condition) {
                        TextSetter.Invoke(codeTextBox, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(codeTextBox, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.GetString(11846));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Sets descriptionTextBox. The query built from the key is only a prefix: it is extended
        /// with both dates before anything is run.
        /// </summary>
        private void RefreshFourthField() {
            try {
                string selectedKey = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109880))));
                string query = StaticHolder25.Run(StringTable.GetString(11941), selectedKey, StringTable.GetString(648));
                System.Data.DataTable table;
                System.Data.DataRow row;

                object queryPrefix = query;
                // The array size and every slot index come from Constants.Get, so adding or moving
                // a piece means changing those constants together. Slots are filled in this order:
                // prefix, entry 12071, start date, entry 10648, end date, entry 12118.
                object[] parts = new object[Constants.Get(109884)];
                parts[Constants.Get(109888)] = queryPrefix;
                parts[Constants.Get(109892)] = StringTable.GetString(12071);
                // Each date goes through InstanceHolder049 before it is placed in the array.
                // Changing how that call formats a date changes the query text.
                parts[Constants.Get(109896)] = InstanceHolder049.Invoke(startDate);
                parts[Constants.Get(109900)] = StringTable.GetString(10648);
                parts[Constants.Get(109904)] = InstanceHolder049.Invoke(endDate);
                parts[Constants.Get(109908)] = StringTable.GetString(12118);
                // SingletonHolder052.Run turns the array into the final query, which replaces the
                // prefix held in query.
                query = SingletonHolder052.Run(parts);
                table = dataAccess.GetDataTable(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(109912) ? 1 : 0) == Constants.Get(109916);

                if (!condition)
                {
                    TextSetter.Invoke(descriptionTextBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109920)), Constants.Get(109924))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109928));
                    // Uses column entry 12179, the same one RefreshFifthField checks.
                    condition = (EmptyChecker.Run(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(12179))), "") ? 1 : 0) == Constants.Get(109932);
                    if (!condition) {
                        TextSetter.Invoke(descriptionTextBox, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(descriptionTextBox, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.GetString(12192));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Builds its query the same way as RefreshFourthField, from the same prefix entry 11941
        /// and the same dates, but writes into fifthBox.
        /// </summary>
        private void RefreshFifthField() {
            try {
                string selectedKey = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109936))));
                string query = StaticHolder25.Run(StringTable.GetString(11941), selectedKey, StringTable.GetString(648));
                System.Data.DataTable table;
                System.Data.DataRow row;

                object queryPrefix = query;
                object[] parts = new object[Constants.Get(109940)];
                parts[Constants.Get(109944)] = queryPrefix;
                parts[Constants.Get(109948)] = StringTable.GetString(12071);
                parts[Constants.Get(109952)] = InstanceHolder049.Invoke(startDate);
                parts[Constants.Get(109956)] = StringTable.GetString(10648);
                parts[Constants.Get(109960)] = InstanceHolder049.Invoke(endDate);
                // This last piece, entry 12263, is the only part of the query that differs from
                // RefreshFourthField (which uses 12118).
                parts[Constants.Get(109964)] = StringTable.GetString(12263);
                query = SingletonHolder052.Run(parts);
                table = dataAccess.GetDataTable(query);
                bool condition = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(109968) ? 1 : 0) == Constants.Get(109972);

                if (!condition)
                {
                    TextSetter.Invoke(fifthBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109976)), Constants.Get(109980))));
                    row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(109984));
                    condition = (EmptyChecker.Run(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.GetString(12179))), "") ? 1 : 0) == Constants.Get(109988);
                    if (!condition) {
                        TextSetter.Invoke(fifthBox, StringTable.GetString(4914));
                    }
                }
                else
                {
                    TextSetter.Invoke(fifthBox, StringTable.GetString(4914));
                }
            }
            catch (Exception ex)
            {
                // Uses its own caption entry 12326, so its error dialog can be told apart from the
                // one shown by RefreshFourthField.
                DialogResult result = Sentinel099.Run(Sentinel035.Invoke(ex), StringTable.GetString(12326));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
