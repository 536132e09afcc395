/*
 * Fills, recomputes and clears the fields of a report form. ComputeTotals walks the rows of
 * detailGrid and keeps two running sums in two text boxes. RecalculateRowTotal adds secondTotalBox
 * and secondColumnSumBox into factorBox, and two change handlers call it. Two parse handlers
 * switch a per-box formatted flag, rewrite their box, then call CalculateTotal or CalculateVolume.
 * ClearGridCells writes one StringTable entry into twenty-four boxes and passes null to GridBinder
 * for both grids, while BuildValidationMessage collects text from a numeric check and a database
 * lookup.
 */
namespace App {
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm {
        private void ComputeTotals() {
            try {
                // rowCount is read through the same SingletonHolder040 view of detailGrid that the
                // loop indexes by row, so it bounds every row index used below.
                int rowCount = Sentinel065.Invoke(SingletonHolder040.Invoke(detailGrid));
                // Both sums start from Constants values rather than a literal, and that start is
                // part of each displayed total.
                double firstSum = Constants.GetDouble(13524);
                double secondSum = Constants.GetDouble(13532);
                int row;
                // One branch sums the rows; the other writes the StringTable 4914 entry into both
                // sum boxes, the same entry ClearGridCells uses.
                if ((rowCount > Constants.GetInt(13540) ? 1 : 0) != Constants.GetInt(13544)) {
                    for (row = Constants.GetInt(13548); row < rowCount; row += Constants.GetInt(13560)) {
                        // For each row, the cell at column Constants 13552 is converted by
                        // StaticHolder130.Call and added to firstSum; column 13556 feeds secondSum
                        // the same way.
                        firstSum += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), row)), Constants.GetInt(13552)))));
                        // The box is rewritten on every pass, so after the loop it holds the sum
                        // over all rows. If row 3 fails conversion, the boxes keep the sums of the
                        // rows read before it.
                        TextSetter.Invoke(firstColumnSumBox, ThistleHolder.Call(ref firstSum));
                        secondSum += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), row)), Constants.GetInt(13556)))));
                        TextSetter.Invoke(secondColumnSumBox, ThistleHolder.Call(ref secondSum));
                    }
                } else {
                    TextSetter.Invoke(firstColumnSumBox, StringTable.Get(4914));
                    TextSetter.Invoke(secondColumnSumBox, StringTable.Get(4914));
                }
            } catch (System.Exception ex) {
                // A conversion or grid failure ends the loop and is reported through Sentinel099
                // with string 17364. Sums already written stay in the boxes.
                System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17364));
            }
        }
        private void RecalculateRowTotal() {
            // The body runs only when this combined test on the two boxes' text against "" yields
            // 0. Otherwise factorBox keeps its old text.
            if ((!StringComparer.Call(Sentinel110.Invoke(secondTotalBox), "") ? Constants.GetInt(13568) : ((StringComparer.Call(Sentinel110.Invoke(secondColumnSumBox), "") ? 1 : 0) == Constants.GetInt(13564) ? 1 : 0)) == 0) {
                try {
                    double totalValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(secondTotalBox)));
                    double sumValue = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(secondColumnSumBox)));
                    // factorBox gets the start constant plus both parsed values. For inputs 12 and
                    // 3.5, that is the start value plus 15.5.
                    double total = Constants.GetDouble(13572);
                    total += totalValue + sumValue;
                    TextSetter.Invoke(factorBox, ThistleHolder.Call(ref total));
                } catch (System.Exception ex) {
                    System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17425));
                }
            }
        }
        /// <summary>
        /// Both change handlers delegate here, so factorBox follows edits to whichever controls
        /// raise them.
        /// </summary>
        private void OnValueChangedRecalculate(object sender, System.EventArgs e) {
            RecalculateRowTotal();
        }
        private void OnAmountChangedRecalculate(object sender, System.EventArgs e) {
            RecalculateRowTotal();
        }
        /// <summary>
        /// A new DataGridForm2 is built on each click. CopyGrid fills its GridView from mainGrid
        /// before StaticHolder96 receives the form.
        /// </summary>
        private void OnOpenDetailClick(object sender, System.EventArgs e) {
            DataGridForm2 form = new DataGridForm2();
            dataAccess.CopyGrid((System.Windows.Forms.DataGridView)mainGrid, (System.Windows.Forms.DataGridView)form.GridView);
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(form);
        }
        /// <summary>
        /// Same pattern as the detail click, but it copies detailGrid into a new SecondGridDialog.
        /// </summary>
        private void OnOpenSummaryClick(object sender, System.EventArgs e) {
            SecondGridDialog form = new SecondGridDialog();
            dataAccess.CopyGrid((System.Windows.Forms.DataGridView)detailGrid, (System.Windows.Forms.DataGridView)form.GridView);
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(form);
        }
        /// <summary>
        /// The click and the change handler share ClearGridCells, so both reset the same fields.
        /// </summary>
        private void OnResetGridClick(object sender, System.EventArgs e) {
            ClearGridCells();
        }
        private void OnResetGridChanged(object sender, System.EventArgs e) {
            ClearGridCells();
        }
        /// <summary>
        /// The flags factorFormatted and depthFormatted are left as they are, so the next parse
        /// event keeps the branch chosen before the reset.
        /// </summary>
        private void ClearGridCells() {
            TextSetter.Invoke(firstInput, StringTable.Get(4914));
            TextSetter.Invoke(keyFilterBox, StringTable.Get(4914));
            TextSetter.Invoke(extraDiscountBox, StringTable.Get(4914));
            TextSetter.Invoke(fourthBox, StringTable.Get(4914));
            TextSetter.Invoke(sixthValueBox, StringTable.Get(4914));
            TextSetter.Invoke(heightBox, StringTable.Get(4914));
            TextSetter.Invoke(secondInput, StringTable.Get(4914));
            TextSetter.Invoke(fourthInput, StringTable.Get(4914));
            TextSetter.Invoke(fifthInput, StringTable.Get(4914));
            TextSetter.Invoke(depthBox, StringTable.Get(4914));
            TextSetter.Invoke(amountBox, StringTable.Get(4914));
            TextSetter.Invoke(firstBox, StringTable.Get(4914));
            TextSetter.Invoke(secondValueBox, StringTable.Get(4914));
            TextSetter.Invoke(discountBox, StringTable.Get(4914));
            TextSetter.Invoke(firstValueBox, StringTable.Get(4914));
            TextSetter.Invoke(fourthValueBox, StringTable.Get(4914));
            TextSetter.Invoke(codeTextBox, StringTable.Get(4914));
            TextSetter.Invoke(firstTotalBox, StringTable.Get(4914));
            TextSetter.Invoke(secondTotalBox, StringTable.Get(4914));
            TextSetter.Invoke(firstColumnSumBox, StringTable.Get(4914));
            TextSetter.Invoke(secondColumnSumBox, StringTable.Get(4914));
            TextSetter.Invoke(factorBox, StringTable.Get(4914));
            TextSetter.Invoke(fifthValueBox, StringTable.Get(4914));
            TextSetter.Invoke(resultBox, StringTable.Get(4914));
            // detailGrid is also the grid ComputeTotals reads its row count from.
            GridBinder.Invoke(mainGrid, null);
            GridBinder.Invoke(detailGrid, null);
        }
        /// <summary>
        /// factorFormatted picks the branch. One branch parses factorBox and writes it back using
        /// format string 1322. The other calls InstanceHolder137 on the box. CalculateTotal then
        /// runs after either branch or a caught error, but the early return from the BayHolder
        /// check skips it.
        /// </summary>
        private void OnParseAmountCell(object sender, System.EventArgs e) {
            try {
                if ((factorFormatted ? 1 : 0) != Constants.GetInt(13580)) {
                    string text = Sentinel110.Invoke(factorBox);
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.GetInt(13584)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(13588));
                    if ((separatorIndex == Constants.GetInt(13592) ? 1 : 0) == Constants.GetInt(13596)) {
                        string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(13600), Constants.GetInt(13604));
                    }
                    // The text is read again, then split by SingletonHolder083 on a one-element
                    // array whose character comes from Constants. StaticHolder130 converts the
                    // result.
                    string currentText = Sentinel110.Invoke(factorBox);
                    char[] separators = new char[Constants.GetInt(13608)];
                    separators[Constants.GetInt(13612)] = (char)Constants.GetInt(13616);
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(currentText, separators));
                    // The flag changes only after a conversion succeeds. If conversion throws, the
                    // flag stays, and the next event takes the same branch again.
                    factorFormatted = Constants.GetInt(13620) != 0;
                    TextSetter.Invoke(factorBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                } else {
                    factorFormatted = Constants.GetInt(13624) != 0;
                    InstanceHolder137.Invoke(factorBox, Sentinel017.Invoke(factorBox), Constants.GetInt(13628));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateTotal();
        }
        /// <summary>
        /// Mirrors OnParseAmountCell for depthBox, with depthFormatted and its own Constants ids.
        /// It shares format string 1322 and error string 1337, and ends with CalculateVolume.
        /// </summary>
        private void OnParseRateCell(object sender, System.EventArgs e) {
            try {
                if ((depthFormatted ? 1 : 0) != Constants.GetInt(13632)) {
                    string text = Sentinel110.Invoke(depthBox);
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.GetInt(13636)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(13640));
                    if ((separatorIndex == Constants.GetInt(13644) ? 1 : 0) == Constants.GetInt(13648)) {
                        string fraction = Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(13652), Constants.GetInt(13656));
                    }
                    string currentText = Sentinel110.Invoke(depthBox);
                    char[] separators = new char[Constants.GetInt(13660)];
                    separators[Constants.GetInt(13664)] = (char)Constants.GetInt(13668);
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(currentText, separators));
                    depthFormatted = Constants.GetInt(13672) != 0;
                    TextSetter.Invoke(depthBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                } else {
                    depthFormatted = Constants.GetInt(13676) != 0;
                    InstanceHolder137.Invoke(depthBox, Sentinel017.Invoke(depthBox), Constants.GetInt(13680));
                }
            } catch (System.Exception ex) {
                System.Windows.Forms.DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateVolume();
        }
        /// <summary>
        /// message starts empty, and each failed check appends a StringTable entry through
        /// TextJoiner. Nothing here catches exceptions, so a keyFilterBox entry that fails
        /// conversion propagates to the caller.
        /// </summary>
        private string BuildValidationMessage() {
            string message = "";
            if ((StringComparer.Call(Sentinel110.Invoke(keyFilterBox), "") ? 1 : 0) != Constants.GetInt(13684)) {
                double amount = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(keyFilterBox)));
                // An amount at or below the Constants 13688 threshold adds entry 17484. An empty
                // keyFilterBox skips this check entirely.
                if (amount <= Constants.GetDouble(13688)) {
                    message = TextJoiner.Call(message, StringTable.Get(17484));
                }
            }
            // The query joins string 17573, the titleLabel text and string 648. Its result table
            // decides the second check.
            string query = StaticHolder25.Call(StringTable.Get(17573), Sentinel110.Invoke(titleLabel), StringTable.Get(648));
            System.Data.DataTable table = dataAccess.ExecuteQuery(query);
            // If the row measure of the result is at or below the constant, entry 17650 is
            // appended. Both checks can fire, so message may carry both entries.
            if (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) <= Constants.GetInt(13696)) {
                message = TextJoiner.Call(message, StringTable.Get(17650));
            }
            // The caller gets either the accumulated message or entry 1558, depending on this
            // length test.
            if ((Sentinel078.Invoke(message) > Constants.GetInt(13700) ? 1 : 0) != Constants.GetInt(13704)) {
                return message;
            } else {
                return StringTable.Get(1558);
            }
        }
    }
}
