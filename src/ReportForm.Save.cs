/*
 * Validates the report form, then saves its field values in one command and opens a diagnostic
 * report. The export handler first compares the text from BuildSummaryText with a fixed table
 * entry, and a mismatch only shows an error. On a match it reads the text boxes, parsing most of
 * them as doubles and doubling single quotes in some others. It joins those values with numbered
 * StringTable entries into one command for dataAccess.ExecuteNonQuery, then writes a log entry.
 * Any exception along the way is shown to the user and passed to dataAccess.WriteError.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm : OfficeForm
	{

        private void OnExportClicked(object e, EventArgs g)
        {
            String summary = BuildSummaryText() ;
            // The save goes ahead only when the summary exactly equals entry 1558; any other
            // summary text is appended to entry 1563 in an error box, and nothing is parsed or
            // written.
            if (string.Equals(summary, StringTable.Get(1558)) == false)
            {
                DialogResult d = MessageBox.Show(StringTable.Get(1563) + summary , StringTable.Get(1604)
                                        , MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else try
            {
                // Doubling single quotes turns a value like O'Neil into O''Neil before it is
                // placed in the command text.
                string baseAmount = BaseAmountBox.Text.Replace("'", "''");
                string flag = FlagBox.Text;

                // Trim(',') removes commas only at the ends, so ",12.5," parses as 12.5, while an
                // inner comma as in "1,234" reaches double.Parse and is read by the current
                // culture; a failed parse throws before anything is executed.
                double flagValue = double.Parse(flag.Trim(new char[] { ',' }));
                string taxRate = TaxRateBox.Text;
                string discount = DiscountBox.Text.Replace("'", "''");
                string rate2 = rateBox2.Text.Replace("'", "''");
                string result = ResultBox.Text.Replace("'", "''");

                double total = double.Parse(TotalBox.Text.Trim(new char[] { ',' }));
                double unitPrice = double.Parse(UnitPriceBox.Text.Trim(new char[] { ',' }));
                double quantity = double.Parse(QuantityBox.Text.Trim(new char[] { ',' }));
                double shipping = double.Parse(ShippingBox.Text.Trim(new char[] { ',' }));
                double handling = double.Parse(HandlingBox.Text.Trim(new char[] { ',' }));
                double summaryValue = double.Parse(SummaryBox.Text.Trim(new char[] { ',' }));
                double lineOne = double.Parse(LineOneBox.Text.Trim(new char[] { ',' }));
                double lineThree = double.Parse(LineThreeBox.Text.Trim(new char[] { ',' }));
                double lineFive = double.Parse(LineFiveBox.Text.Trim(new char[] { ',' }));
                double lineTwo = double.Parse(LineTwoBox.Text.Trim(new char[] { ',' }));
                double lineFour = double.Parse(LineFourBox.Text.Trim(new char[] { ',' }));
                double adjusted = double.Parse(AdjustedBox.Text.Trim(new char[] { ',' }));

                // These three values are trimmed of whitespace only, so a leading or trailing
                // comma makes Parse throw.
                double amount2 = double.Parse(amountBox2.Text.Trim());
                double result2 = double.Parse(resultBox2.Text.Trim());
                double lineSix = double.Parse(LineSixBox.Text.Trim());
                string balance = BalanceBox.Text.Replace("'", "''");
                double finalValue = double.Parse(FinalBox.Text.Trim(new char[] { ',' }));

                // Three entries start the command, then each value group opens with entry 1710 or
                // 1745, separates values with 1731 and closes with 1740, and entry 1791 ends the
                // last group; doubles are appended with current-culture formatting.
                string query = StringTable.Get(17699);
                query = query + StringTable.Get(17919);
                query = query + StringTable.Get(18159);

                query = query + StringTable.Get(1710) + firstLabel.Text.Replace("'", "''")
                    + StringTable.Get(1731) + endDate.Value.ToString(StringTable.Get(2058))
                    + StringTable.Get(1731) + startDate.Value.ToString(StringTable.Get(2058))
                    + StringTable.Get(1740);

                // The save time uses format entry 2058, the same format as the two date pickers
                // above.
                query = query + StringTable.Get(1745) + DateTime.Now.ToString(StringTable.Get(2058))
                    + StringTable.Get(1731) + baseAmount
                    + StringTable.Get(1731) + flagValue
                    + StringTable.Get(1731) + taxRate
                    + StringTable.Get(1731) + discount
                    + StringTable.Get(1740);

                query = query + StringTable.Get(1745) + rate2
                    + StringTable.Get(1731) + result
                    + StringTable.Get(1731) + total
                    + StringTable.Get(1731) + unitPrice
                    + StringTable.Get(1731) + quantity
                    + StringTable.Get(1740);

                query = query + StringTable.Get(1745) + shipping
                    + StringTable.Get(1731) + handling
                    + StringTable.Get(1731) + summaryValue
                    + StringTable.Get(1731) + lineOne
                    + StringTable.Get(1731) + lineThree
                    + StringTable.Get(1731) + lineFive
                    + StringTable.Get(1740);

                query = query + StringTable.Get(1745) + lineTwo
                    + StringTable.Get(1731) + lineFour
                    + StringTable.Get(1731) + adjusted
                    + StringTable.Get(1731) + amount2
                    + StringTable.Get(1731) + result2
                    + StringTable.Get(1740);

                query = query + StringTable.Get(1745) + lineSix
                    + StringTable.Get(1731) + balance.Trim()
                    + StringTable.Get(1731) + finalValue
                    + StringTable.Get(1731) + DateTime.Now.ToString(StringTable.Get(1752))
                    + StringTable.Get(1791);

                // If execution throws, the success message, the log entry and the report are all
                // skipped.
                dataAccess.ExecuteNonQuery(query);

                MessageBox.Show(StringTable.Get(18331), StringTable.Get(18364));
                dataAccess.WriteLog(Caption, StringTable.Get(72679), StringTable.Get(18446));

                // The report opens modally after the log is written, and the handler returns only
                // when it closes.
                DiagnosticReport report = new DiagnosticReport();
                report.ShowDialog();
            }
            catch (Exception ex)
            {
                // Parse, execution and report failures all end here, so one message box and one
                // error-log call cover every step.
                MessageBox.Show(ex.Message, StringTable.Get(18477));
                dataAccess.WriteError(ex.Message);
            }
        }

    }
}
