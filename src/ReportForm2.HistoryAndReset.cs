/*
 * Runs a query keyed on the row picked in resultGrid, binds the result to historyGrid, sums two of
 * its columns into reportOwnerBox and reportNameBox, and clears the form on reset. LoadReport
 * calls ComputeTotals on both of its branches, so the totals boxes follow whatever historyGrid
 * holds at that moment. UpdateSummary then reads reportNameBox together with averageTextBox to
 * fill inputTextBox. ClearInputs blanks those same boxes and unbinds detailGrid and historyGrid.
 * OnValueEdited uses the shared ExpandAll flag to choose between two ways of handling
 * historyFilterBox text.
 */
namespace App {
    public sealed partial class ReportForm2 : DevComponents.DotNetBar.OfficeForm {
        private void LoadReport() {
            try {
                // The key is read from resultGrid through a chain of calls and a constant column
                // index. Its single quotes are doubled so it can sit inside single-quoted SQL
                // literals.
                string selectedKey = EscapeSqlText(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(35572)))));
                // Both lookups place the escaped key between the same two table strings. Each
                // table is used only through InstanceHolder078 and InstanceHolder016, whose
                // results are compared with constants below.
                string headerQuery = StaticHolder25.Call(StringTable.Get(15666), selectedKey, StringTable.Get(648));
                System.Data.DataTable headerTable = dataAccess.GetTable(headerQuery);
                string detailQuery = StaticHolder25.Call(StringTable.Get(15666), selectedKey, StringTable.Get(648));
                System.Data.DataTable detailTable = dataAccess.GetTable(detailQuery);
                int skipQuery;
                // skipQuery ends up 0 or 1, depending on how those two values compare with
                // constants. With 0 the history query runs; otherwise only the totals are
                // recomputed from historyGrid's current contents.
                if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(headerTable)) <= Constants.GetInt(35576)) {
                    skipQuery = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(detailTable)) > Constants.GetInt(35580) ? 1 : 0) == Constants.GetInt(35584) ? 1 : 0;
                } else {
                    skipQuery = Constants.GetInt(35588);
                }
                if (skipQuery == 0) {
                    string query = StringTable.Get(15858);
                    query = TextJoiner.Call(query, StringTable.Get(16040));
                    query = TextJoiner.Call(query, StringTable.Get(16282));
                    // The query is assembled in an object array and joined by SingletonHolder052,
                    // with the array length and slot indexes taken from constants.
                    object[] parts = new object[Constants.GetInt(35592)];
                    parts[Constants.GetInt(35596)] = query;
                    parts[Constants.GetInt(35600)] = StringTable.Get(16383);
                    parts[Constants.GetInt(35604)] = selectedKey;
                    parts[Constants.GetInt(35608)] = StringTable.Get(16515);
                    // The "s" pattern under the invariant culture writes
                    // year-month-dayThour:minute:second with no fraction or offset, so the text
                    // does not depend on the machine's locale.
                    parts[Constants.GetInt(35612)] = InstanceHolder049.Invoke(fromDate).ToString("s", System.Globalization.CultureInfo.InvariantCulture);
                    parts[Constants.GetInt(35616)] = StringTable.Get(10648);
                    parts[Constants.GetInt(35620)] = InstanceHolder049.Invoke(toDate).ToString("s", System.Globalization.CultureInfo.InvariantCulture);
                    parts[Constants.GetInt(35624)] = StringTable.Get(648);
                    query = SingletonHolder052.Call(parts);
                    parts = new object[Constants.GetInt(35628)];
                    parts[Constants.GetInt(35632)] = query;
                    parts[Constants.GetInt(35636)] = StringTable.Get(17154);
                    // The filter combo's value is escaped the same way as the key before being
                    // placed inside the literal.
                    parts[Constants.GetInt(35640)] = EscapeSqlText(Sentinel106.Invoke(filterCombo));
                    parts[Constants.GetInt(35644)] = StringTable.Get(1791);
                    query = SingletonHolder052.Call(parts);
                    System.Data.DataTable historyTable = dataAccess.GetTable(query);
                    // The grid is bound first so that ComputeTotals reads the rows that were just
                    // fetched.
                    GridBinder.Invoke(historyGrid, historyTable);
                    ComputeTotals();
                } else {
                    ComputeTotals();
                }
            } catch (System.Exception ex) {
                // The exception text is shown with a table title and then written to the
                // data-access log, so the method returns quietly.
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        /// <summary>
        /// Convert.ToString turns null into an empty string, so a null value yields "". Each single
        /// quote is doubled, for example it's becomes it''s.
        /// </summary>
        private static string EscapeSqlText(object value) {
            return System.Convert.ToString(value).Replace("'", "''");
        }
        private void ComputeTotals() {
            try {
                int rowCount = Sentinel065.Invoke(SingletonHolder040.Invoke(historyGrid));
                double firstTotal = Constants.GetDouble(35648);
                double secondTotal = Constants.GetDouble(35656);
                // noRows comes from comparing rowCount with constants. When it is true, both boxes
                // receive the same table string that ClearInputs uses.
                bool noRows = (rowCount > Constants.GetInt(35664) ? 1 : 0) == Constants.GetInt(35668);
                if (!noRows) {
                    // Each pass converts two cells of the current row and adds them to the running
                    // sums. The box texts are rewritten on every pass, so the final sums remain:
                    // with a seed of 0 and a column holding 2 and 3, the box shows 2 and then 5.
                    for (int row = Constants.GetInt(35672); row < rowCount; row += Constants.GetInt(35684)) {
                        firstTotal += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(historyGrid), row)), Constants.GetInt(35676)))));
                        TextSetter.Invoke(reportOwnerBox, ThistleHolder.Call(ref firstTotal));
                        secondTotal += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(historyGrid), row)), Constants.GetInt(35680)))));
                        TextSetter.Invoke(reportNameBox, ThistleHolder.Call(ref secondTotal));
                    }
                } else {
                    TextSetter.Invoke(reportOwnerBox, StringTable.Get(4914));
                    TextSetter.Invoke(reportNameBox, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                // Errors are shown but not logged, and boxes written before the failure keep their
                // partial sums.
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17364));
            }
        }
        private void UpdateSummary() {
            bool averageFilled = !StringComparer.Call(Sentinel110.Invoke(averageTextBox), "");
            // When averageFilled is true, skipUpdate is a fixed constant; otherwise it depends on
            // whether reportNameBox is empty. Only a result of 0 proceeds.
            int skipUpdate = averageFilled ? Constants.GetInt(35692) : ((StringComparer.Call(Sentinel110.Invoke(reportNameBox), "") ? 1 : 0) == Constants.GetInt(35688) ? 1 : 0);
            if (skipUpdate == 0) {
                try {
                    // Both texts pass through SingletonHolder138 and StaticHolder130, the same
                    // conversion applied to grid cells in ComputeTotals. Any exception here skips
                    // the write to inputTextBox.
                    double averageValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(averageTextBox)));
                    double nameValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(reportNameBox)));
                    double sum = Constants.GetDouble(35696);
                    // The sum is the constant seed plus both converted values, formatted back
                    // through ThistleHolder.
                    sum += averageValue + nameValue;
                    TextSetter.Invoke(inputTextBox, ThistleHolder.Call(ref sum));
                } catch (System.Exception ex) {
                    System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17425));
                }
            }
        }
        private void OnRefreshClick(object sender, System.EventArgs e) {
            // The refresh and recalc buttons share this single path.
            UpdateSummary();
        }
        private void OnRecalcClick(object sender, System.EventArgs e) {
            UpdateSummary();
        }
        private void OnOpenDetailsClick(object sender, System.EventArgs e) {
            DataGridForm2 detailForm = new DataGridForm2();
            // The grid's contents are copied into the new form's GridView before the form is shown
            // through StaticHolder96.
            dataAccess.CopyGrid(detailGrid, detailForm.GridView);
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(detailForm);
        }
        private void OnOpenSummaryClick(object sender, System.EventArgs e) {
            SecondGridDialog summaryForm = new SecondGridDialog();
            // The summary dialog receives historyGrid, the grid that LoadReport binds.
            dataAccess.CopyGrid(historyGrid, summaryForm.GridView);
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(summaryForm);
        }
        private void OnResetClick(object sender, System.EventArgs e) {
            ClearInputs();
        }
        private void OnClearClick(object sender, System.EventArgs e) {
            ClearInputs();
        }
        /// <summary>
        /// Every listed box receives the same table string, and both grids are unbound by binding
        /// null, so the totals boxes and the history grid are reset together.
        /// </summary>
        private void ClearInputs() {
            TextSetter.Invoke(firstSettingBox, StringTable.Get(4914));
            TextSetter.Invoke(invoiceDateBox, StringTable.Get(4914));
            TextSetter.Invoke(invoiceNoBox, StringTable.Get(4914));
            TextSetter.Invoke(paymentMethodBox, StringTable.Get(4914));
            TextSetter.Invoke(fieldFourBox, StringTable.Get(4914));
            TextSetter.Invoke(paymentDueBox, StringTable.Get(4914));
            TextSetter.Invoke(fourthResultBox, StringTable.Get(4914));
            TextSetter.Invoke(fifthResultBox, StringTable.Get(4914));
            TextSetter.Invoke(resultBox, StringTable.Get(4914));
            TextSetter.Invoke(historyFilterBox, StringTable.Get(4914));
            TextSetter.Invoke(notesBox, StringTable.Get(4914));
            TextSetter.Invoke(firstResultBox2, StringTable.Get(4914));
            TextSetter.Invoke(sixthBox, StringTable.Get(4914));
            TextSetter.Invoke(fieldFiveBox, StringTable.Get(4914));
            TextSetter.Invoke(fifthBox, StringTable.Get(4914));
            TextSetter.Invoke(fieldThreeBox, StringTable.Get(4914));
            TextSetter.Invoke(reportStatusBox, StringTable.Get(4914));
            TextSetter.Invoke(reportDescriptionBox, StringTable.Get(4914));
            TextSetter.Invoke(averageTextBox, StringTable.Get(4914));
            TextSetter.Invoke(reportOwnerBox, StringTable.Get(4914));
            TextSetter.Invoke(reportNameBox, StringTable.Get(4914));
            TextSetter.Invoke(inputTextBox, StringTable.Get(4914));
            TextSetter.Invoke(discountRateBox, StringTable.Get(4914));
            TextSetter.Invoke(discountBox, StringTable.Get(4914));
            GridBinder.Invoke(detailGrid, null);
            GridBinder.Invoke(historyGrid, null);
        }
        private void OnValueEdited(object sender, System.EventArgs e) {
            try {
                // expanded is derived from ExpandAll and a constant. Each branch then assigns
                // ExpandAll a constant, so consecutive edits can alternate between the two
                // branches.
                bool expanded = (ExpandAll ? 1 : 0) == Constants.GetInt(35704);
                if (!expanded) {
                    string text = Sentinel110.Invoke(historyFilterBox);
                    // Returning here also skips the TINHTHU_TRA_KIEN call at the end of the
                    // method.
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.GetInt(35708)) {
                        return;
                    }
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(35712));
                    if ((separatorIndex == Constants.GetInt(35716) ? 1 : 0) == Constants.GetInt(35720)) {
                        string decimals = Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(35724), Constants.GetInt(35728));
                    }
                    char[] separators = new char[Constants.GetInt(35732)];
                    separators[Constants.GetInt(35736)] = (char)Constants.GetInt(35740);
                    // The box text is read again, passed with a one-element separator array to
                    // SingletonHolder083, converted to a double, and then written back using a
                    // table format string.
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(Sentinel110.Invoke(historyFilterBox), separators));
                    ExpandAll = Constants.GetInt(35744) != 0;
                    TextSetter.Invoke(historyFilterBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                } else {
                    ExpandAll = Constants.GetInt(35748) != 0;
                    // The other branch resets ExpandAll and hands the box, a value read from it,
                    // and a constant to InstanceHolder137.
                    InstanceHolder137.Invoke(historyFilterBox, Sentinel017.Invoke(historyFilterBox), Constants.GetInt(35752));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // This runs after either branch and after a caught exception, but not after the early
            // return above.
            TINHTHU_TRA_KIEN();
        }
    }
}
