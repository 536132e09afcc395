/*
 * Handles an export click by first checking a lookup result and stopping with a message box when
 * the check fails. When it passes, it reads the form's text boxes, converts most of them to
 * numbers, and joins them with string-table fragments into one SQL text. It then runs that text
 * through dataAccess, sets the report source and shows a DiagnosticReport modally. Any exception
 * in that sequence is shown to the user and written to the error log instead of propagating.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm2 : OfficeForm
    {
        private void OnExportClick(object sender, EventArgs e)
        {
            // The lookup is computed once and reused in the failure message below.
            string lookup = BuildLookupResult();
            // The comparison result becomes 1 or 0 and is matched against a constant, so the
            // export continues only when the two are equal.
            if ((StringComparer.Invoke(lookup, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(35780))
            {
                // Appending the lookup to the message shows the user the value that failed; the
                // return means no field is read and nothing is executed.
                StaticHolder59.Invoke(string.Concat(StringTable.Get(1563), lookup), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(35784), (MessageBoxIcon)Constants.Get(35788));
                return;
            }

            // Every conversion happens before ExecuteQuery, so a failed conversion reaches the
            // catch before any SQL is run.
            try
            {
                string firstValue = firstResultBox.Text;
                string settingText = firstSettingBox.Text;
                // Each numeric box is passed with a single character from Constants through
                // SingletonHolder083, and StaticHolder130 turns that result into a double.
                double setting = StaticHolder130.Invoke(SingletonHolder083.Invoke(settingText, new char[] { (char)Constants.Get(35800) }));
                string invoiceDate = invoiceDateBox.Text;
                string invoiceNo = invoiceNoBox.Text;
                string paymentMethod = paymentMethodBox.Text;
                string paymentNote = paymentNoteBox.Text;
                double paymentDue = StaticHolder130.Invoke(SingletonHolder083.Invoke(paymentDueBox.Text, new char[] { (char)Constants.Get(35812) }));
                double fourthResult = StaticHolder130.Invoke(SingletonHolder083.Invoke(fourthResultBox.Text, new char[] { (char)Constants.Get(35824) }));
                double fifthResult = StaticHolder130.Invoke(SingletonHolder083.Invoke(fifthResultBox.Text, new char[] { (char)Constants.Get(35836) }));
                double result = StaticHolder130.Invoke(SingletonHolder083.Invoke(resultBox.Text, new char[] { (char)Constants.Get(35848) }));
                double historyFilter = StaticHolder130.Invoke(SingletonHolder083.Invoke(historyFilterBox.Text, new char[] { (char)Constants.Get(35860) }));
                double notes = StaticHolder130.Invoke(SingletonHolder083.Invoke(notesBox.Text, new char[] { (char)Constants.Get(35872) }));
                double firstResult2 = StaticHolder130.Invoke(SingletonHolder083.Invoke(firstResultBox2.Text, new char[] { (char)Constants.Get(35884) }));
                double sixth = StaticHolder130.Invoke(SingletonHolder083.Invoke(sixthBox.Text, new char[] { (char)Constants.Get(35896) }));
                double fieldFive = StaticHolder130.Invoke(SingletonHolder083.Invoke(fieldFiveBox.Text, new char[] { (char)Constants.Get(35908) }));
                double fifth = StaticHolder130.Invoke(SingletonHolder083.Invoke(fifthBox.Text, new char[] { (char)Constants.Get(35920) }));
                double fieldThree = StaticHolder130.Invoke(SingletonHolder083.Invoke(fieldThreeBox.Text, new char[] { (char)Constants.Get(35932) }));
                double fieldFour = StaticHolder130.Invoke(SingletonHolder083.Invoke(fieldFourBox.Text, new char[] { (char)Constants.Get(35944) }));
                // These three boxes go through the one-argument SingletonHolder138 instead of the
                // character-array helper before conversion.
                double average = StaticHolder130.Invoke(SingletonHolder138.Invoke(averageTextBox.Text));
                double reportName = StaticHolder130.Invoke(SingletonHolder138.Invoke(reportNameBox.Text));
                double input = StaticHolder130.Invoke(SingletonHolder138.Invoke(inputTextBox.Text));
                // Single quotes are doubled before SingletonHolder138 is applied at the end of the
                // statement, so "it's" becomes "it''s".
                string discountRate = discountRateBox.Text.Replace("'", "''");
                double discount = StaticHolder130.Invoke(SingletonHolder083.Invoke(discountBox.Text, new char[] { (char)Constants.Get(35956) }));

                // The statement starts from three fixed fragments; each later group opens with
                // fragment 1745, separates values with 1731 and closes with 1740.
                string sql = StringTable.Get(17699);
                sql = string.Concat(sql, StringTable.Get(17919));
                sql = string.Concat(sql, StringTable.Get(18159));
                // Position in these groups decides where each value lands in the statement, so
                // reordering the terms moves values between slots.
                sql = sql + StringTable.Get(1710) + detailTitleLabel.Text.Replace("'", "''")
                    + StringTable.Get(1731) + fromDate.Value.ToString(StringTable.Get(2058))
                    + StringTable.Get(1731) + toDate.Value.ToString(StringTable.Get(2058))
                    + StringTable.Get(1740);
                // InstanceHolder065 is read here with format 2058 and again at the end with format
                // 1752, as two separate calls.
                sql = sql + StringTable.Get(1745) + InstanceHolder065.Invoke().ToString(StringTable.Get(2058))
                    + StringTable.Get(1731) + firstValue.Replace("'", "''")
                    + StringTable.Get(1731) + setting.ToString()
                    + StringTable.Get(1731) + invoiceDate
                    + StringTable.Get(1731) + invoiceNo.Replace("'", "''")
                    + StringTable.Get(1740);
                sql = sql + StringTable.Get(1745) + paymentMethod.Replace("'", "''")
                    + StringTable.Get(1731) + paymentNote.Replace("'", "''")
                    + StringTable.Get(1731) + paymentDue.ToString()
                    + StringTable.Get(1731) + fourthResult.ToString()
                    + StringTable.Get(1731) + fifthResult
                    + StringTable.Get(1740);
                sql = sql + StringTable.Get(1745) + result.ToString()
                    + StringTable.Get(1731) + historyFilter.ToString()
                    + StringTable.Get(1731) + notes.ToString()
                    + StringTable.Get(1731) + firstResult2.ToString()
                    + StringTable.Get(1731) + sixth.ToString()
                    + StringTable.Get(1731) + fieldFive.ToString()
                    + StringTable.Get(1740);
                sql = sql + StringTable.Get(1745) + fifth.ToString()
                    + StringTable.Get(1731) + fieldThree.ToString()
                    + StringTable.Get(1731) + fieldFour.ToString()
                    + StringTable.Get(1731) + average
                    + StringTable.Get(1731) + reportName.ToString()
                    + StringTable.Get(1740);
                // The last group ends with fragment 1791 instead of 1740.
                sql = sql + StringTable.Get(1745) + input.ToString()
                    + StringTable.Get(1731) + SingletonHolder138.Invoke(discountRate)
                    + StringTable.Get(1731) + discount.ToString()
                    + StringTable.Get(1731) + InstanceHolder065.Invoke().ToString(StringTable.Get(1752))
                    + StringTable.Get(1791);

                // The success message and the report only follow once the query has run without
                // throwing.
                dataAccess.ExecuteQuery(sql);
                Sentinel013.Invoke(StringTable.Get(18331), StringTable.Get(18364));
                // The report source is set before the dialog is created, so the dialog opens with
                // this source already in place.
                dataAccess.SetReportSource(ReportTitle, StringTable.Get(35058), StringTable.Get(18446));
                DiagnosticReport report = new DiagnosticReport();
                // ShowDialog blocks this handler until the report window is closed.
                report.ShowDialog();
            }
            catch (Exception ex)
            {
                // The text derived from the exception is shown first and then logged; the
                // exception is not rethrown.
                Sentinel099.Invoke(Sentinel035.Invoke(ex), StringTable.Get(18477));
                dataAccess.WriteErrorLog(Sentinel035.Invoke(ex));
            }
        }
    }
}
