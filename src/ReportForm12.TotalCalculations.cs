/*
 * Computes derived figures from the form's input boxes and writes each result, rounded to one
 * decimal place, into another box. Every input is read by stripping trailing 'h' characters and
 * parsing with Conversion.Val, so "7.5h" reads as 7.5 and text with no leading number reads as 0.
 * The results feed one another: the difference in secondInput feeds UpdateSecondResult, and the
 * sum in eighthInputBox feeds UpdateBalance, whose result in fifteenthInputBox feeds
 * UpdateAverage. Callers therefore need to run them in that order. Each method does nothing unless
 * all of its source boxes are non-empty, and shows any exception in a message box instead of
 * rethrowing it.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        /// <summary>
        /// Writes emailTextBox minus detailsBox to secondInput; for example "12.5h" and "4h" give
        /// 8.5.
        /// </summary>
        private void UpdateDifference()
        {
            // Both boxes must be non-empty, but whitespace-only text passes this check and then
            // parses as 0.
            if (Operators.CompareString(this.detailsBox.Text, "", false) != 0 && Operators.CompareString(this.emailTextBox.Text, "", false) != 0)
            {
                try
                {
                    string s = this.emailTextBox.Text;
                    char[] anyOf = new char[1]
                    {
                        'h'
                    };
                    // TrimEnd removes every trailing 'h', then Val reads the leading number and
                    // returns 0 when there is none.
                    double num2 = Conversion.Val(s.TrimEnd(anyOf));
                    string s2 = this.detailsBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num3 = Conversion.Val(s2.TrimEnd(anyOf));
                    double num4 = 0.0;
                    // Math.Round on a double rounds midpoints to even, so a difference of 0.25
                    // becomes 0.2, not 0.3; adding to 0.0 leaves the rounded value unchanged.
                    num4 += Math.Round(num2 - num3, 1);
                    // UpdateSecondResult reads this text back as its dividend, so this method must
                    // run first for that quotient to be current.
                    this.secondInput.Text = num4.ToString();
                }
                catch (Exception ex)
                {
                    // Each of these methods captions its error box with a different string-table
                    // entry.
                    MessageBox.Show(ex.Message, StringTable.GetString(72008));
                }
            }
        }

        /// <summary>
        /// Divides secondInput by codeTextBox into lineSearchTextBox; for example 8.5 / 4 = 2.125,
        /// shown as 2.1.
        /// </summary>
        private void UpdateSecondResult()
        {
            if (Operators.CompareString(this.secondInput.Text, "", false) != 0 && Operators.CompareString(this.codeTextBox.Text, "", false) != 0)
            {
                try
                {
                    string s = this.secondInput.Text;
                    char[] anyOf = new char[1]
                    {
                        'h'
                    };
                    double num2 = Conversion.Val(s.TrimEnd(anyOf));
                    string s2 = this.codeTextBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num3 = Conversion.Val(s2.TrimEnd(anyOf));
                    double num4 = 0.0;
                    // Double division does not throw on a zero divisor: a code that parses to 0
                    // yields Infinity or NaN, which is written to the box, and the catch block is
                    // not reached.
                    num4 += Math.Round(num2 / num3, 1);
                    this.lineSearchTextBox.Text = num4.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetString(71298));
                }
            }
        }

        /// <summary>
        /// Adds five boxes into eighthInputBox, the total that UpdateBalance later reads; for
        /// example 10 + 8 + 7.5 + 6 + 8.5 = 40.
        /// </summary>
        private void UpdateSumTotal()
        {
            // All five must be non-empty; if any one is cleared, eighthInputBox keeps its previous
            // total.
            if (Operators.CompareString(this.nameTextBox.Text, "", false) != 0 && Operators.CompareString(this.addressTextBox.Text, "", false) != 0 && Operators.CompareString(this.fifthInputBox.Text, "", false) != 0 && Operators.CompareString(this.faxTextBox.Text, "", false) != 0 && Operators.CompareString(this.inputBox.Text, "", false) != 0)
            {
                try
                {
                    string s = this.nameTextBox.Text;
                    char[] anyOf = new char[1]
                    {
                        'h'
                    };
                    double num2 = Conversion.Val(s.TrimEnd(anyOf));
                    string s2 = this.addressTextBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num3 = Conversion.Val(s2.TrimEnd(anyOf));
                    string s3 = this.fifthInputBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num4 = Conversion.Val(s3.TrimEnd(anyOf));
                    string s4 = this.faxTextBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num5 = Conversion.Val(s4.TrimEnd(anyOf));
                    string s5 = this.inputBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num6 = Conversion.Val(s5.TrimEnd(anyOf));
                    double num7 = 0.0;
                    num7 += Math.Round(num2 + num3 + num4 + num5 + num6, 1);
                    this.eighthInputBox.Text = num7.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetString(15541));
                }
            }
        }

        private void UpdateBalance()
        {
            // The computed total is one of the seven required boxes, so the balance stays unset
            // until eighthInputBox holds a value.
            if (Operators.CompareString(this.ninthInputBox.Text, "", false) != 0 && Operators.CompareString(this.countBox.Text, "", false) != 0 && Operators.CompareString(this.fifthValueBox.Text, "", false) != 0 && Operators.CompareString(this.averageBox.Text, "", false) != 0 && Operators.CompareString(this.paidTextBox.Text, "", false) != 0 && Operators.CompareString(this.balanceTextBox.Text, "", false) != 0 && Operators.CompareString(this.eighthInputBox.Text, "", false) != 0)
            {
                try
                {
                    // Balance = eighth box (the five-field sum) minus six deductions; run
                    // UpdateSumTotal first or this reads a stale total. Example: 40 -
                    // (8+2+1+3+4+5) = 17.
                    string s = this.eighthInputBox.Text;
                    char[] anyOf = new char[1]
                    {
                        'h'
                    };
                    double left = Conversion.Val(s.TrimEnd(anyOf));
                    string s2 = this.ninthInputBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num2 = Conversion.Val(s2.TrimEnd(anyOf));
                    string s3 = this.fifthValueBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num3 = Conversion.Val(s3.TrimEnd(anyOf));
                    string s4 = this.paidTextBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num4 = Conversion.Val(s4.TrimEnd(anyOf));
                    string s5 = this.countBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num5 = Conversion.Val(s5.TrimEnd(anyOf));
                    string s6 = this.averageBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num6 = Conversion.Val(s6.TrimEnd(anyOf));
                    string s7 = this.balanceTextBox.Text;
                    anyOf = new char[1]
                    {
                        'h'
                    };
                    double num7 = Conversion.Val(s7.TrimEnd(anyOf));
                    double num9 = 0.0;
                    // All six deductions are required non-empty by the guard, so clearing any
                    // one leaves the previous balance displayed rather than treating it as zero.
                    num9 += Math.Round(left - (num2 + num3 + num4 + num5 + num6 + num7), 1);
                    // UpdateAverage adds to this balance, so it must run after this method to see
                    // the new value.
                    this.fifteenthInputBox.Text = num9.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetString(15584));
                }
            }
        }

        /// <summary>
        /// Adds the balance in fifteenthInputBox to sixteenthInputBox and writes the sum to
        /// referenceTextBox; for example 17 + 3 = 20.
        /// </summary>
        private void UpdateAverage()
        {
            // fifteenthInputBox is the balance box, so nothing is computed here until a balance is
            // present.
            if (Operators.CompareString(this.sixteenthInputBox.Text, "", false) != 0 && Operators.CompareString(this.fifteenthInputBox.Text, "", false) != 0)
            {
                try
                {
                    string s = this.fifteenthInputBox.Text;
                    char[] anyOf = new char[1]
                    {
                        'h'
                    };
                    double num2 = Conversion.Val(s.TrimEnd(anyOf));
                    // This box is trimmed of whitespace rather than trailing 'h'. Val still stops
                    // at the first non-numeric character, so "3h" still reads as 3.
                    double num3 = Conversion.Val(this.sixteenthInputBox.Text.Trim());
                    double num4 = 0.0;
                    num4 += Math.Round(num2 + num3, 1);
                    this.referenceTextBox.Text = num4.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, StringTable.GetString(15625));
                }
            }
        }

        /// <summary>
        /// Handles a recalculate request by calling LoadResults, ignoring the sender and the event
        /// arguments.
        /// </summary>
        private void OnRecalculateRequested(object sender, EventArgs e)
        {
            this.LoadResults();
        }
    }
}
