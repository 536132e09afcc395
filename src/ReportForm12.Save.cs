/*
 * Handles the generate button. It checks ValidateInput, then reads 23 text boxes, parsing 17 of
 * them as doubles. It joins those values with the heading, the date range and the current time
 * into one SQL text built from StringTable pieces. That text is run once through
 * dataAccess.ThucThiKhongLayDuLieu, after which a message is shown, an entry is written through
 * GhiNhatKy and a DiagnosticReport dialog opens. Any exception on this path is shown to the user
 * and passed to LoiSQL, and every free-text value goes through EscapeSqlText before it enters the
 * query.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        private void OnGenerateClick(object e, EventArgs g)
        {
            string h = ValidateInput();
            // ValidateInput's result is compared with the text "0", and only that value stops the
            // save. The result is appended to the message shown; any other value lets the query
            // proceed.
            if (h == 0.ToString())
            {
                DialogResult buttonStyle = MessageBox.Show("Bạn chưa đăng nhập vào hệ thống.\nVui lòng đăng nhập và thao tác lại." + h, StringTable.Get(1604), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    string code = codeTextBox.Text;
                    // All parsing happens before anything is sent, so an empty or non-numeric box
                    // throws a FormatException and control jumps to the catch with no query run.
                    // These boxes trim only spaces, while the amount, account and balance boxes
                    // below use Trim(), which also strips tabs and line breaks.
                    double firstValue = double.Parse(firstBox.Text.Trim(new char[] { ' ' }));
                    string itemCode = codeBox.Text;
                    string description = descriptionTextBox.Text;
                    string fifthText = fifthBox.Text;
                    string total = totalTextBox.Text;
                    double nameValue = double.Parse(nameTextBox.Text.Trim(new char[] { ' ' }));
                    double addressValue = double.Parse(addressTextBox.Text.Trim(new char[] { ' ' }));
                    double fifthInputValue = double.Parse(fifthInputBox.Text.Trim(new char[] { ' ' }));
                    double faxValue = double.Parse(faxTextBox.Text.Trim(new char[] { ' ' }));
                    double inputValue = double.Parse(inputBox.Text.Trim(new char[] { ' ' }));
                    double eighthValue = double.Parse(eighthInputBox.Text.Trim(new char[] { ' ' }));
                    double ninthValue = double.Parse(ninthInputBox.Text.Trim(new char[] { ' ' }));
                    double fifthValueNumber = double.Parse(fifthValueBox.Text.Trim(new char[] { ' ' }));
                    double paidValue = double.Parse(paidTextBox.Text.Trim(new char[] { ' ' }));
                    double countValue = double.Parse(countBox.Text.Trim(new char[] { ' ' }));
                    double averageValue = double.Parse(averageBox.Text.Trim(new char[] { ' ' }));
                    double fifteenthValue = double.Parse(fifteenthInputBox.Text.Trim(new char[] { ' ' }));
                    double amountValue = double.Parse(amountBox.Text.Trim());
                    double accountValue = double.Parse(accountTextBox.Text.Trim());
                    double balanceValue = double.Parse(balanceTextBox.Text.Trim());
                    string sixteenthText = sixteenthInputBox.Text;
                    double referenceValue = double.Parse(referenceTextBox.Text.Trim(new char[] { ' ' }));

                    // The separator and date format come from the string table and are reused for
                    // every value and date in the statement.
                    string separator = StringTable.Get(1731);
                    string dateFormat = StringTable.Get(2058);

                    string query = StringTable.Get(17699);
                    query = query + StringTable.Get(17919);
                    query = query + StringTable.Get(18159);
                    // Each block opens with StringTable.Get(1745), or 1710 for this first one, and
                    // closes with Get(1740). The last block closes with Get(1791), so values must
                    // keep this exact order.
                    query = query + StringTable.Get(1710)
                            + EscapeSqlText(headingLabel.Text) + separator
                            + startDate.Value.ToString(dateFormat) + separator
                            + endDate.Value.ToString(dateFormat)
                            + StringTable.Get(1740);
                    // DateTime.Now is read here and again at the end with a different format, so
                    // the two stamps can differ by the time spent building the string.
                    query = query + StringTable.Get(1745)
                            + DateTime.Now.ToString(dateFormat) + separator
                            + EscapeSqlText(code) + separator
                            + firstValue + separator
                            + EscapeSqlText(itemCode) + separator
                            + EscapeSqlText(description)
                            + StringTable.Get(1740);
                    query = query + StringTable.Get(1745)
                            + EscapeSqlText(fifthText) + separator
                            + EscapeSqlText(total) + separator
                            + nameValue + separator
                            + addressValue + separator
                            + fifthInputValue
                            + StringTable.Get(1740);
                    query = query + StringTable.Get(1745)
                            + faxValue + separator
                            + inputValue + separator
                            + eighthValue + separator
                            + ninthValue + separator
                            + fifthValueNumber + separator
                            + paidValue
                            + StringTable.Get(1740);
                    query = query + StringTable.Get(1745)
                            + countValue + separator
                            + averageValue + separator
                            + fifteenthValue + separator
                            + amountValue + separator
                            + accountValue
                            + StringTable.Get(1740);
                    query = query + StringTable.Get(1745)
                            + balanceValue + separator
                            + EscapeSqlText(sixteenthText.Trim()) + separator
                            + referenceValue + separator
                            + DateTime.Now.ToString(StringTable.Get(1752))
                            + StringTable.Get(1791);

                    // The whole statement is sent in one call. The message, log entry and report
                    // follow only if this call returns without throwing.
                    dataAccess.ThucThiKhongLayDuLieu(query);
                    DialogResult kn = MessageBox.Show("Tính bảng lương thành công!", StringTable.Get(18364));
                    dataAccess.GhiNhatKy(CurrentKey, StringTable.Get(53513), StringTable.Get(18446));

                    // The dialog is modal, so this handler waits until it closes, and its result
                    // is not used.
                    DiagnosticReport frmReport = new DiagnosticReport();
                    DialogResult dlResult = frmReport.ShowDialog();
                }
                catch (Exception ex)
                {
                    // The full exception text, stack trace included, is both shown and passed to
                    // LoiSQL. Parse errors and database errors reach both the same way.
                    DialogResult er = MessageBox.Show(ex.ToString(), "Chú Ý!");
                    dataAccess.LoiSQL(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so text can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null stays null, which string concatenation then treats as empty.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
