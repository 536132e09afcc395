/*
 * Chains text-box arithmetic across the form. CalculateFirstResult sums InputB and InputC, then
 * scales FirstValueBox by that sum over InputAlpha into SecondValueBox. CalculateSecondResult adds
 * SecondValueBox and four other boxes into SixthValueBox, CalculateThirdResult subtracts six
 * inputs from it into ThirdResultBox, and CalculateFourthResult adds FlagBox to that. Each step
 * reads the box the previous one wrote, so the order matters for fresh values. Parse errors are
 * caught and shown in a message box.
 */
using System;
using Npgsql;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;

namespace App
{
    public sealed partial class ReportForm4 : OfficeForm
    {

        /// <summary>
        /// Runs only when InputAlpha, InputB and InputC all hold text. Example: B=2, C=3 gives 5 in
        /// FirstResultBox; with FirstValueBox=10 and InputAlpha=4, SecondValueBox becomes 10/4*5 =
        /// 12.5.
        /// </summary>
        private void CalculateFirstResult()
        {
            if (InputAlpha.Text != "" &&
                InputB.Text != "")
            {
                if ((InputC.Text != "") == true)
                {
                    try
                    {
                        double a = 0.0;
                        a += Double.Parse(InputB.Text);
                        a += Double.Parse(InputC.Text);
                        // The sum is displayed before FirstValueBox is parsed, so a bad
                        // FirstValueBox still leaves the new sum shown.
                        FirstResultBox.Text = a + "";
                        double b = Double.Parse(InputAlpha.Text);
                        string ma_nv = FirstValueBox.Text;
                        Double ma_nv1 = Double.Parse(ma_nv);
                        // Re-parses the text just written, so the value goes through a
                        // double-to-string-to-double round trip in the current culture.
                        Double ma_nv2 = Double.Parse(FirstResultBox.Text);
                        // With InputAlpha 0 this is floating-point division, which yields Infinity
                        // or NaN rather than throwing.
                        b = (ma_nv1 / b * ma_nv2);
                        SecondValueBox.Text = b + "";
                    }
                    catch (Exception ex)
                    {
                        // Concatenating the exception shows its full ToString text, including type
                        // and stack trace.
                        DialogResult d = MessageBox.Show(ex + "", "thông báo");
                    }

                }
            }
        }

        /// <summary>
        /// Needs all five boxes filled. Example: 1, 2, 3, 4, 5 gives 15 in SixthValueBox.
        /// </summary>
        private void CalculateSecondResult()
        {
            if (
                        SecondValueBox.Text != "" &&
                        ThirdValueBox.Text != "" &&
                        FourthValueBox.Text != "" &&
                        FifthValueBox.Text != ""
                    )
            {
                if ((ValueE.Text != "") == true)
                {
                    try
                    {
                        string a = SecondValueBox.Text;
                        double a1 = Double.Parse(a);
                        string b = ThirdValueBox.Text;
                        double b1 = Double.Parse(b);
                        string c = FourthValueBox.Text;
                        double c1 = Double.Parse(c);
                        string d = FifthValueBox.Text;
                        double d1 = Double.Parse(d);
                        string e = ValueE.Text;
                        double e1 = Double.Parse(e);

                        double tong = 0.0;
                        // The sum is formatted to a string and parsed back before being added to
                        // zero.
                        tong += Double.Parse((a1 + b1 + c1 + d1 + e1) + "");
                        SixthValueBox.Text = tong + "";
                        SixthValueBox.Text = tong + "";
                    }
                    catch (Exception ex)
                    {
                        DialogResult d = MessageBox.Show(ex + "", "thông báo");
                    }

                }
            }
        }

        /// <summary>
        /// Subtracts the total of the six inputs from SixthValueBox. Example: SixthValueBox 100 and
        /// inputs totaling 30 gives 70.
        /// </summary>
        private void CalculateThirdResult()
        {
            if (
                        InputZeta.Text != "" &&
                        InputGamma.Text != "" &&
                       InputEpsilon.Text != "" &&
                       InputBeta.Text != "" &&
                       InputDelta.Text != "" &&
                       InputEta.Text != ""
                        )
            {
                if
                 ((SixthValueBox.Text != "") == true)
                {
                    try
                    {

                        string a1 = SixthValueBox.Text;
                        double a = Double.Parse(a1);
                        string b = InputZeta.Text;
                        double b1 = Double.Parse(b);
                        string c = InputGamma.Text;
                        double c1 = Double.Parse(c);
                        string d = InputEpsilon.Text;
                        double d1 = Double.Parse(d);
                        string e = InputBeta.Text;
                        double e1 = Double.Parse(e);
                        string f = InputDelta.Text;
                        double f1 = Double.Parse(f);
                        string g = InputEta.Text;
                        double g1 = Double.Parse(g);
                        double tong = 0.0;
                        tong += Double.Parse(a - (b1 + d1 + f1 + c1 + e1 + g1) + "");
                        ThirdResultBox.Text = tong + "";
                    }
                    catch (Exception ex)
                    {
                        DialogResult d = MessageBox.Show(ex + "", "thông báo");
                    }

                }
            }
        }

        /// <summary>
        /// The OR lets this run when only one box has text; the other then fails to parse and the
        /// FormatException is reported. Example: ThirdResultBox 70 and FlagBox 5 gives 75.
        /// </summary>
        private void CalculateFourthResult()
        {
            if ((FlagBox.Text != "") == true || (ThirdResultBox.Text != "") == true)
            {
                try
                {
                    string thu_nhap = ThirdResultBox.Text;
                    double thuNhap = Double.Parse(thu_nhap);
                    double giamTru = double.Parse(FlagBox.Text);
                    double tong = 0.0;
                    tong += Double.Parse(thuNhap + giamTru + "");
                    FourthResultBox.Text = tong + "";
                }
                catch (Exception ex)
                {
                    DialogResult d = MessageBox.Show(ex + "", "thông báo");
                }

            }
        }

        /// <summary>
        /// Saves first, then refreshes summary fields and reloads grid data.
        /// </summary>
        private void HandleInputsChanged(object e, EventArgs g)
        {
            SaveRecord();
            UpdateSummaryFields();
            LoadGridData();
        }
        /// <summary>
        /// Runs validation, query and report steps in a fixed sequence; only CalculateFirstResult
        /// is called here, between RunDetailQuery and RunTotalQuery.
        /// </summary>
        private void HandleCalculateAll(object e, EventArgs g)
        {
            ValidateDuplicateNumber();
            ValidateCode();
            LoadCodeRange();
            CheckNumberExists();
            RunSummaryQuery();
            RunDetailQuery();
            CalculateFirstResult();
            RunTotalQuery();
            SaveNoteQuery();
            RunReportOne();
            RunReportTwo();
            RunReportThree();
            RunReportFour();
            VerifyOpeningRecord();
            VerifyClosingRecord();
            RefreshGrids();
            RefreshSummary();
        }
    }
}
