/*
 * Handles the export button of a report form: it validates the inputs, then either shows the
 * problems in a message box or records a log entry and runs the export. On the export path, the
 * text of each input control is read through Sentinel110.Apply, and most of the values are
 * converted to doubles. These values, the report title and the date range are built into one log
 * string in stages, and it is passed to dataAccess.WriteLog. dataAccess.Export then runs, and a
 * DiagnosticReport form is opened. Any exception on that path is shown to the user and passed to
 * dataAccess.WriteError.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
using CrystalDecisions.CrystalReports.Engine;

namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Click handler; the sender and event arguments are not used. Only one of the two branches
        /// runs per click, so a failed validation never reaches logging or export.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e)
        {
            string validationMessage = BuildValidationMessage();

            // StringComparer.Invoke compares the validation message with a table string, and its
            // result is mapped to 1 or 0. That number is compared with a constant, and the negated
            // outcome chooses the message-box branch.
            if (!((StringComparer.Invoke(validationMessage, StringTable.Get(1558)) ? 1 : 0) == Constants.Get(13708)))
            {
                // The message box shows a table string followed by the validation message. Its
                // caption, buttons and icon come from the string table and constants.
                StaticHolder59.Invoke
                (
                      TextJoiner.Invoke
                      (
                            StringTable.Get(1563), validationMessage
                      )
                      , StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(13712), (System.Windows.Forms.MessageBoxIcon)Constants.Get(13716)
                );
            }

            else
            {
                // Everything from reading the controls to opening the report form sits in this one
                // try, so a failure at any step skips all the steps after it.
                try
                {
                    string subtotalText = Sentinel110.Apply(subtotalBox);
                    string firstInputText = Sentinel110.Apply(firstInput);

                    // Numeric fields follow one pattern: the text and a one-character array go to
                    // SingletonHolder083.Apply, and StaticHolder130.Invoke turns the result into a
                    // double. Each field takes its character from its own constant.
                    double firstInputValue = StaticHolder130.Invoke(SingletonHolder083.Apply(firstInputText, new char[] { (char)Constants.Get(13728) }));
                    string keyFilterText = Sentinel110.Apply(keyFilterBox);
                    string discountInputText = Sentinel110.Apply(discountInput);
                    string fourthText = Sentinel110.Apply(fourthBox);
                    string amountInputText = Sentinel110.Apply(amountInput);

                    string heightText = Sentinel110.Apply(heightBox);
                    double heightValue = StaticHolder130.Invoke(SingletonHolder083.Apply(heightText, new char[] { (char)Constants.Get(13740) }));

                    string secondInputText = Sentinel110.Apply(secondInput);
                    double secondInputValue = StaticHolder130.Invoke(SingletonHolder083.Apply(secondInputText, new char[] { (char)Constants.Get(13752) }));

                    string fourthInputText = Sentinel110.Apply(fourthInput);
                    double fourthInputValue = StaticHolder130.Invoke(SingletonHolder083.Apply(fourthInputText, new char[] { (char)Constants.Get(13764) }));

                    string fifthInputText = Sentinel110.Apply(fifthInput);
                    double fifthInputValue = StaticHolder130.Invoke(SingletonHolder083.Apply(fifthInputText, new char[] { (char)Constants.Get(13776) }));

                    string depthText = Sentinel110.Apply(depthBox);
                    double depthValue = StaticHolder130.Invoke(SingletonHolder083.Apply(depthText, new char[] { (char)Constants.Get(13788) }));

                    string amountText = Sentinel110.Apply(amountBox);
                    double amountValue = StaticHolder130.Invoke(SingletonHolder083.Apply(amountText, new char[] { (char)Constants.Get(13800) }));

                    string firstBoxText = Sentinel110.Apply(firstBox);
                    double firstBoxValue = StaticHolder130.Invoke(SingletonHolder083.Apply(firstBoxText, new char[] { (char)Constants.Get(13812) }));

                    string secondValueText = Sentinel110.Apply(secondValueBox);
                    double secondValue = StaticHolder130.Invoke(SingletonHolder083.Apply(secondValueText, new char[] { (char)Constants.Get(13824) }));

                    string discountText = Sentinel110.Apply(discountBox);
                    double discountValue = StaticHolder130.Invoke(SingletonHolder083.Apply(discountText, new char[] { (char)Constants.Get(13836) }));

                    string firstValueText = Sentinel110.Apply(firstValueBox);
                    double firstValue = StaticHolder130.Invoke(SingletonHolder083.Apply(firstValueText, new char[] { (char)Constants.Get(13848) }));

                    string fourthValueText = Sentinel110.Apply(fourthValueBox);
                    double fourthValue = StaticHolder130.Invoke(SingletonHolder083.Apply(fourthValueText, new char[] { (char)Constants.Get(13860) }));

                    string sixthValueText = Sentinel110.Apply(sixthValueBox);
                    double sixthValue = StaticHolder130.Invoke(SingletonHolder083.Apply(sixthValueText, new char[] { (char)Constants.Get(13872) }));

                    // These three totals go through SingletonHolder138.Apply instead, with no
                    // character array, before they are converted.
                    double secondTotal = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(secondTotalBox)));
                    double thirdTotal = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(thirdTotalBox)));
                    double factor = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(factorBox)));
                    string fifthValueText = Sentinel110.Apply(fifthValueBox);
                    string resultText = Sentinel110.Apply(resultBox);
                    double resultValue = StaticHolder130.Invoke(SingletonHolder083.Apply(resultText, new char[] { (char)Constants.Get(13884) }));

                    // The opening text is three table strings joined in order.
                    string logText = StringTable.Get(17699);
                    logText = TextJoiner.Invoke(logText, StringTable.Get(17919));
                    logText = TextJoiner.Invoke(logText, StringTable.Get(18159));
                    string logLine = logText;

                    // The end date is read before the start date, and the header lists them in
                    // that order. Both are formatted with the format string from entry 2058.
                    DateTime endValue = InstanceHolder049.Apply(endDate);
                    DateTime startValue = InstanceHolder049.Apply(startDate);
                    string[] header = new string[]
                    {
                        logLine, StringTable.Get(1710), Sentinel110.Apply(titleLabel), StringTable.Get(1731), SingletonHolder093.Invoke(ref endValue, StringTable.Get(2058)), StringTable.Get(1731), SingletonHolder093.Invoke(ref startValue, StringTable.Get(2058)), StringTable.Get(1740)
                    };
                    // Each later segment begins with the log text built so far, so the segments
                    // must be built in this order.
                    logText = LineJoiner.Invoke(header);
                    logLine = logText;

                    DateTime now = InstanceHolder065.Invoke();
                    // The first data segment starts with the current time, then lists the
                    // subtotal, the first input as formatted by ThistleHolder, the key filter and
                    // the discount input.
                    string[] firstValues = new string[]
                    {
                        logLine, StringTable.Get(1745), SingletonHolder093.Invoke(ref now, StringTable.Get(2058)), StringTable.Get(1731), subtotalText, StringTable.Get(1731), ThistleHolder.Invoke(ref firstInputValue), StringTable.Get(1731), keyFilterText, StringTable.Get(1731), discountInputText, StringTable.Get(1740)
                    };
                    logText = LineJoiner.Invoke(firstValues);

                    // An object array is needed here because fourthInputValue is a raw double
                    // rather than a formatted string. SingletonHolder052 joins this array, while
                    // LineJoiner takes string arrays.
                    object[] secondValues = new object[]
                    {
                        logText, StringTable.Get(1745), fourthText, StringTable.Get(1731), amountInputText, StringTable.Get(1731), ThistleHolder.Invoke(ref heightValue), StringTable.Get(1731), ThistleHolder.Invoke(ref secondInputValue), StringTable.Get(1731), fourthInputValue, StringTable.Get(1740)
                    };
                    logText = SingletonHolder052.Invoke(secondValues);
                    logLine = logText;

                    string[] thirdValues = new string[]
                    {
                        logLine, StringTable.Get(1745), ThistleHolder.Invoke(ref fifthInputValue), StringTable.Get(1731), ThistleHolder.Invoke(ref depthValue), StringTable.Get(1731), ThistleHolder.Invoke(ref amountValue), StringTable.Get(1731), ThistleHolder.Invoke(ref firstBoxValue), StringTable.Get(1731), ThistleHolder.Invoke(ref secondValue), StringTable.Get(1731), ThistleHolder.Invoke(ref discountValue), StringTable.Get(1740)
                    };
                    logText = LineJoiner.Invoke(thirdValues);

                    // secondTotal is likewise passed as a double, which again requires an object
                    // array and SingletonHolder052.
                    object[] fourthValues = new object[]
                    {
                        logText, StringTable.Get(1745), ThistleHolder.Invoke(ref firstValue), StringTable.Get(1731), ThistleHolder.Invoke(ref fourthValue), StringTable.Get(1731), ThistleHolder.Invoke(ref sixthValue), StringTable.Get(1731), secondTotal, StringTable.Get(1731), ThistleHolder.Invoke(ref thirdTotal), StringTable.Get(1740)
                    };
                    logText = SingletonHolder052.Invoke(fourthValues);
                    logLine = logText;

                    string factorText = ThistleHolder.Invoke(ref factor);
                    string fifthValueTrimmed = SingletonHolder138.Apply(fifthValueText);
                    string resultValueText = ThistleHolder.Invoke(ref resultValue);
                    // The clock is read again, so the closing segment has a second timestamp taken
                    // after all the parsing. This one uses format entry 1752 instead of 2058.
                    now = InstanceHolder065.Invoke();
                    // The closing segment ends with table string 1791 instead of the 1740 used to
                    // end the other segments.
                    string[] lastValues = new string[]
                    {
                        logLine, StringTable.Get(1745), factorText, StringTable.Get(1731), fifthValueTrimmed, StringTable.Get(1731), resultValueText, StringTable.Get(1731), SingletonHolder093.Invoke(ref now, StringTable.Get(1752)), StringTable.Get(1791)
                    };
                    logText = LineJoiner.Invoke(lastValues);
                    // The log is written before the export starts. A log entry can therefore exist
                    // even when the export then fails.
                    dataAccess.WriteLog(logText);

                    // Sentinel013.Invoke gets two table strings right before the export call.
                    Sentinel013.Invoke(StringTable.Get(18331), StringTable.Get(18364));
                    // The export is given the form's Title and two table strings.
                    dataAccess.Export(Title, StringTable.Get(18383), StringTable.Get(18446));

                    // The report form is created and passed to StaticHolder96.Apply only after
                    // Export returns without throwing.
                    DiagnosticReport reportForm = new DiagnosticReport();
                    StaticHolder96.Apply(reportForm);
                }
                catch (Exception ex)
                {
                    // Sentinel099.Invoke receives the text that Sentinel035.Apply gives for the
                    // exception, along with a table string. The same text then goes to WriteError.
                    // The exception is not rethrown, so the handler always returns normally.
                    Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(18477));
                    dataAccess.WriteError(Sentinel035.Apply(ex));
                }
            }
        }
    }
}
