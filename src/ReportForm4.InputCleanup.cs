/*
 * Turns the text of five input boxes and one result box on ReportForm4 into plain numbers, then
 * starts a recalculation. Each of the six handlers follows the same pattern and has its own bool
 * field. While that field is false, a call only sets the field and passes the text through
 * clsFun.ReplaceSpaceTrim. Once the field is true, later calls parse the text as a double and
 * write it back, or blank it. Text containing the character with code 162 is cut before parsing,
 * but only when the third character after that marker is Q or A. The five input handlers end by
 * calling CalculateThirdResult, and the ThirdResultBox handler ends with CalculateFourthResult.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using TimeClocking.Classes;
using DevComponents.DotNetBar;
using Npgsql;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {
        #region Method
        
        /// <summary>
        /// Cleans InputZeta and then recalculates. The firstInputApplied field makes the first call
        /// differ from later ones: while it is false, only the ReplaceSpaceTrim pass runs and the
        /// field becomes true, so numeric parsing begins on the next call.
        /// </summary>
        private void ValidateFirstInput(object sender, EventArgs e)
        {
            // Any exception from the steps below, such as one from Substring, is shown in a
            // message box instead of being propagated. Execution then falls through to the
            // recalculation.
            try
            {

                string str;
                int first;
                string second;
                if (firstInputApplied == true)
                {
                    
                    str = InputZeta.Text;
                    if (!string.IsNullOrEmpty(str))
                    {
                        // IndexOf gives the position of the first marker character, or -1 when
                        // there is none. That result picks between the two parsing paths.
                        first = str.IndexOf(Convert.ToChar(162));
                        if (first != -1)
                        {
                            // Reads the one character three positions after the marker. If fewer
                            // than three characters follow the marker, Substring throws
                            // ArgumentOutOfRangeException; the catch shows it and the text stays
                            // unchanged.
                            second = str.Substring(first + 3, 1);
                            // Only Q or A in that position causes the cut and the parse. Any other
                            // character leaves the text exactly as typed.
                            if (second == "Q" || second == "A")
                            {
                                double result;
                                // Element 0 holds everything before the first ¢. Example: in
                                // "7.0¢12A" the marker is at index 3 and index 6 is A, so element
                                // 0 is "7.0"; where the culture uses a dot as the decimal
                                // separator, the box becomes "7".
                                string[] arrMangTach = InputZeta.Text.Split(new char[] { Convert.ToChar("¢") });
                                firstInputApplied = true;
                                // TryParse and Convert.ToString both follow the current culture,
                                // so the round trip reformats the number and drops trailing zeros.
                                // Text that does not parse is replaced by an empty string.
                                InputZeta.Text =
                                    Double.TryParse(arrMangTach[0], out result)
                                    ? Convert.ToString(result)
                                    : "";
                            }
                        }
                        else
                        {
                            double result;
                            firstInputApplied = true;
                            // With no marker, the whole text is parsed. For example, "12.50"
                            // becomes "12.5" and "abc" leaves the box empty.
                            InputZeta.Text =
                                Double.TryParse(InputZeta.Text, out result)
                                ? Convert.ToString(result)
                                : "";
                        }
                    }
                }
                else
                {
                    firstInputApplied = true;
                    // This branch runs only while firstInputApplied is false; no numeric parsing
                    // happens on this call.
                    InputZeta.Text = clsFun.ReplaceSpaceTrim(InputZeta.Text);
                }

            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            // Runs after every call, including calls that hit the catch or left the text empty or
            // unchanged.
            CalculateThirdResult();
        }

        /// <summary>
        /// Same steps as ValidateFirstInput, applied to InputGamma and gated by isAllowDelete.
        /// </summary>
        private void ValidateSecondInput(object sender, EventArgs e)
        {
            try
            {

                string str;
                int first;
                string second;
                if (isAllowDelete == true)
                {
                   
                    str = InputGamma.Text;
                    // Empty text skips all parsing, and only the recalculation below runs.
                    if (!string.IsNullOrEmpty(str))
                    {
                        first = str.IndexOf(Convert.ToChar(162));
                        if (first != -1)
                        {
                            // The offset first + 3 counts from the marker itself, so the marker
                            // and the two characters after it come before the tested character.
                            second = str.Substring(first + 3, 1);
                            if (second == "Q" || second == "A")
                            {
                                double result;
                                // Split breaks the text at every ¢, but only the first piece is
                                // used, so any later pieces are dropped.
                                string[] arrMangTach = InputGamma.Text.Split(new char[] { Convert.ToChar("¢") });
                                isAllowDelete = true;
                                InputGamma.Text =
                                    Double.TryParse(arrMangTach[0], out result)
                                    ? Convert.ToString(result)
                                    : "";
                            }
                        }
                        else
                        {
                            double result;
                            isAllowDelete = true;
                            InputGamma.Text =
                                Double.TryParse(InputGamma.Text, out result)
                                ? Convert.ToString(result)
                                : "";
                        }
                    }
                }
                else
                {
                    // Reached only while isAllowDelete is false. After this call it is true, and
                    // the next call parses InputGamma instead.
                    isAllowDelete = true;
                    InputGamma.Text = clsFun.ReplaceSpaceTrim(InputGamma.Text);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            // Called whether or not the cleanup succeeded.
            CalculateThirdResult();
        }

        /// <summary>
        /// Cleans InputEpsilon, with isAllowAdd as its gate, then recalculates through
        /// CalculateThirdResult.
        /// </summary>
        private void ValidateThirdInput(object sender, EventArgs e)
        {
            try
            {

                string str;
                int first;
                string second;
                if (isAllowAdd == true)
                {
                   
                    str = InputEpsilon.Text;
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Finds the marker the same way as the other handlers do.
                        first = str.IndexOf(Convert.ToChar(162));
                        if (first != -1)
                        {
                            second = str.Substring(first + 3, 1);
                            if (second == "Q" || second == "A")
                            {
                                double result;
                                string[] arrMangTach = InputEpsilon.Text.Split(new char[] { Convert.ToChar("¢") });
                                isAllowAdd = true;
                                InputEpsilon.Text =
                                    Double.TryParse(arrMangTach[0], out result)
                                    ? Convert.ToString(result)
                                    : "";
                            }
                        }
                        else
                        {
                            double result;
                            isAllowAdd = true;
                            // Without a marker, a parsable value such as "3.0" is rewritten as "3"
                            // in a dot-decimal culture, and anything unparsable becomes empty.
                            InputEpsilon.Text =
                                Double.TryParse(InputEpsilon.Text, out result)
                                ? Convert.ToString(result)
                                : "";

                        }
                    }
                }
                else
                {
                    // The first call with isAllowAdd false only trims through
                    // clsFun.ReplaceSpaceTrim and switches the gate on.
                    isAllowAdd = true;
                    InputEpsilon.Text = clsFun.ReplaceSpaceTrim(InputEpsilon.Text);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            CalculateThirdResult();
        }

        /// <summary>
        /// Cleans InputBeta, gated by fourthInputApplied, with the same marker and parsing rules as
        /// the other inputs.
        /// </summary>
        private void ValidateFourthInput(object sender, EventArgs e)
        {
            try
            {

                string str;
                int first;
                string second;
                if (fourthInputApplied == true)
                {
                    
                    str = InputBeta.Text;
                    if (!string.IsNullOrEmpty(str))
                    {
                        first = str.IndexOf(Convert.ToChar(162));
                        if (first != -1)
                        {
                            // A Q or A here keeps only the part before the marker. A marker
                            // followed by any other character leaves InputBeta untouched.
                            second = str.Substring(first + 3, 1);
                            if (second == "Q" || second == "A")
                            {
                                double result;
                                string[] arrMangTach = InputBeta.Text.Split(new char[] { Convert.ToChar("¢") });
                                fourthInputApplied = true;
                                InputBeta.Text =
                                    Double.TryParse(arrMangTach[0], out result)
                                    ? Convert.ToString(result)
                                    : "";
                                

                            }
                        }
                        else
                        {
                            double result;
                            fourthInputApplied = true;
                            InputBeta.Text =
                                Double.TryParse(InputBeta.Text, out result)
                                ? Convert.ToString(result)
                                : "";

                        }
                    }
                }
                else
                {
                    // On the first call, only the ReplaceSpaceTrim pass is applied, and
                    // fourthInputApplied becomes true.
                    fourthInputApplied = true;
                    InputBeta.Text = clsFun.ReplaceSpaceTrim(InputBeta.Text);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            CalculateThirdResult();
        }

        /// <summary>
        /// Cleans InputDelta, gated by fifthInputApplied, then recalculates through
        /// CalculateThirdResult.
        /// </summary>
        private void ValidateFifthInput(object sender, EventArgs e)
        {
            try
            {

                string str;
                int first;
                string second;
                if (fifthInputApplied == true)
                {
                   
                    str = InputDelta.Text;
                    if (!string.IsNullOrEmpty(str))
                    {
                        first = str.IndexOf(Convert.ToChar(162));
                        if (first != -1)
                        {
                            // Too short a tail after the marker makes this throw, and the catch
                            // below reports it.
                            second = str.Substring(first + 3, 1);
                            if (second == "Q" || second == "A")
                            {
                                double result;
                                string[] arrMangTach = InputDelta.Text.Split(new char[] { Convert.ToChar("¢") });
                                fifthInputApplied = true;
                                InputDelta.Text =
                                    Double.TryParse(arrMangTach[0], out result)
                                    ? Convert.ToString(result)
                                    : "";
                            }
                        }
                        else
                        {
                            double result;
                            fifthInputApplied = true;
                            InputDelta.Text =
                                Double.TryParse(InputDelta.Text, out result)
                                ? Convert.ToString(result)
                                : "";
                        }
                    }
                }
                else
                {
                    // While fifthInputApplied is false, this branch is the only processing
                    // InputDelta gets.
                    fifthInputApplied = true;
                    InputDelta.Text = clsFun.ReplaceSpaceTrim(InputDelta.Text);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            CalculateThirdResult();
        }

        /// <summary>
        /// Cleans ThirdResultBox itself, gated by isShowTooltips. It ends with
        /// CalculateFourthResult rather than CalculateThirdResult.
        /// </summary>
        private void ValidateSixthInput(object sender, EventArgs e)
        {
            try
            {

                string str;
                int first;
                string second;
                if (isShowTooltips == true)
                {
                   
                    {
                        // The result box text goes through the same marker check and double round
                        // trip as the input boxes.
                        str = ThirdResultBox.Text;
                        if (!string.IsNullOrEmpty(str))
                        {
                            first = str.IndexOf(Convert.ToChar(162));
                            if (first != -1)
                            {
                                second = str.Substring(first + 3, 1);
                                if (second == "Q" || second == "A")
                                {
                                    double result;
                                    string[] arrMangTach = ThirdResultBox.Text.Split(new char[] { Convert.ToChar("¢") });
                                    isShowTooltips = true;
                                    ThirdResultBox.Text =
                                        Double.TryParse(arrMangTach[0], out result)
                                        ? Convert.ToString(result)
                                        : "";
                                }
                            }
                            else
                            {
                                double result;
                                isShowTooltips = true;
                                // A value with no marker is parsed whole; a failed parse clears
                                // ThirdResultBox.
                                ThirdResultBox.Text =
                                    Double.TryParse(ThirdResultBox.Text, out result)
                                    ? Convert.ToString(result)
                                    : "";
                                   
                            }
                        }
                    }
                }
                else
                {
                    isShowTooltips = true;
                    // The first call with isShowTooltips false only trims and sets the gate.
                    ThirdResultBox.Text = clsFun.ReplaceSpaceTrim(ThirdResultBox.Text);
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.ToString(), "thông báo");
            }
            // Runs after the cleanup even when an exception was shown.
            CalculateFourthResult();
        }
        #endregion
    }

}
