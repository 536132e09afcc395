/*
 * Compares the value returned by BuildSummary with a fixed string and, if they differ, only shows
 * an error box. If they match, it reads the form's boxes, parses most of them to doubles, and
 * builds one command text from fixed pieces, those values, three dates and the current time. The
 * command goes to dataAccess.ExecuteCommand, followed in order by a confirmation, a log entry and
 * a modal DiagnosticReport. Any exception is shown in full and handed to dataAccess.getCom.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors.DateTimeAdv;
namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {   
        private void OnFormLoad2(object e, EventArgs g)
        {


            string asd = BuildSummary();
            // The string inequality is an exact ordinal match, so any difference in case or length
            // leads to the error branch.
            if (asd != "DDDC929F20CD061D4EE44AC14143C484")
            {

                // The computed value is appended to the message, and once the box closes the
                // method ends without reading or saving any field.
                DialogResult ts = MessageBox.Show(" Chua Cài Đặt. Hãy Liên Hệ Với Người Xây Dựng Phần Mềm Thời Gian!" + asd, "Bạn Chưa Chấp Nhận Thỏa Thuận Điều Khoản Nguyên Tắc Trong Phần Mềm Thời Gian! |=>Exit<=|", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    
            }

            else

            {
                try
                {

                    string alpha = InputAlpha.Text;
                    string firstText = FirstValueBox.Text;
                    double firstValue = Convert.ToDouble(firstText.Trim(new char[] { '*' }));
                    string textB = InputB.Text;
                    string textC = InputC.Text;
                    string summary = summaryTextBox.Text;
                    string firstResult = FirstResultBox.Text;
                    double secondValue = Convert.ToDouble(SecondValueBox.Text.Trim(new char[] { '*' }));
                    double thirdValue = Convert.ToDouble(ThirdValueBox.Text.Trim(new char[] { '*' }));
                    double fourthValue = Convert.ToDouble(FourthValueBox.Text.Trim(new char[] { '*' }));
                    double fifthValue = Convert.ToDouble(FifthValueBox.Text.Trim(new char[] { '*' }));
                    double valueE = Convert.ToDouble(ValueE.Text.Trim(new char[] { '*' }));
                    double sixthValue = Convert.ToDouble(SixthValueBox.Text.Trim(new char[] { '*' }));
                    double zeta = Convert.ToDouble(InputZeta.Text.Trim(new char[] { '*' }));
                    double epsilon = Convert.ToDouble(InputEpsilon.Text.Trim(new char[] { '*' }));
                    double delta = Convert.ToDouble(InputDelta.Text.Trim(new char[] { '*' }));
                    double gamma = Convert.ToDouble(InputGamma.Text.Trim(new char[] { '*' }));
                    double beta = Convert.ToDouble(InputBeta.Text.Trim(new char[] { '*' }));
                    double thirdResult = Convert.ToDouble(ThirdResultBox.Text.Trim(new char[] { '*' }));
                    // These three boxes are trimmed of whitespace only, so unlike the fields
                    // above, an asterisk such as "*3" makes parsing fail.
                    double quantity = Convert.ToDouble(quantityBox.Text.Trim());
                    double actionCode = Convert.ToDouble(textActionCode.Text.Trim());
                    double eta = Convert.ToDouble(InputEta.Text.Trim());
                    string flag = FlagBox.Text;
                    double fourthResult = Convert.ToDouble(FourthResultBox.Text.Trim(new char[] { '*' }));

                    string Query = "<query part 1>";
                    Query += "<query part 2>";
                    Query += "<query part 3>";
                    // Each single quote in a text value is doubled, so O'Neil becomes O''Neil.
                    // dateTo is written before dateFrom, both as day-month-year.
                    Query = Query + "<values start>" + firstValueLabel.Text.Replace("'", "''") + "<separator>" + dateTo.Value.ToString("dd-MM-yyyy") + "<separator>" + dateFrom.Value.ToString("dd-MM-yyyy") + "<group end>";
                    Query = Query + "<group start>" + DateTime.Now.ToString("dd-MM-yyyy") + "<separator>" + alpha.Replace("'", "''") + "<separator>" + firstValue.ToString() + "<separator>" + textB.Replace("'", "''") + "<separator>" + textC.Replace("'", "''") + "<group end>";
                    Query = Query + "<group start>" + summary.Replace("'", "''") + "<separator>" + firstResult.Replace("'", "''") + "<separator>" + secondValue.ToString() + "<separator>" + thirdValue.ToString() + "<separator>" + fourthValue + "<group end>";
                    Query = Query + "<group start>" + fifthValue.ToString() + "<separator>" + valueE.ToString() + "<separator>" + sixthValue.ToString() + "<separator>" + zeta.ToString() + "<separator>" + epsilon.ToString() + "<separator>" + delta.ToString() + "<group end>";
                    Query = Query + "<group start>" + gamma.ToString() + "<separator>" + beta.ToString() + "<separator>" + thirdResult.ToString() + "<separator>" + quantity + "<separator>" + actionCode.ToString() + "<group end>";
                    // The time part of the closing timestamp also uses hyphens, so 14:05:09 is
                    // written as 14-05-09.
                    Query = Query + "<group start>" + eta.ToString() + "<separator>" + flag.Trim().Replace("'", "''") + "<separator>" + fourthResult.ToString() + "<separator>" + DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss") + "<values end>";
                    // The confirmation, log entry and report appear only if this call returns
                    // without throwing.
                    dataAccess.ExecuteCommand(Query);

                    DialogResult k = MessageBox.Show("<saved message>", "<saved caption>");
                    dataAccess.WriteLog(caption, "<log action>", "<log detail>");

                    DiagnosticReport report = new DiagnosticReport();
                    DialogResult report1 = report.ShowDialog();

                }
                catch (Exception m)
                {

                    // The full exception text, including its stack trace, is both displayed and
                    // passed to getCom.
                    DialogResult m1 = MessageBox.Show(m.ToString(), "OK");
                    dataAccess.getCom(m.ToString());

                }
            }
        }

    }  


}
