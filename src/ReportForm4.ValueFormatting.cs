/*
 * Numeric text in six value boxes is reformatted on alternating calls, and a per-box bool field
 * alone decides whether a call is an enter or a leave. On a leave, the box text is trimmed, parsed
 * to a double under the current culture and written back through a format string from StringTable.
 * On an enter, the caret is placed at the end of the text. Errors are shown in a message box and
 * never rethrown. The second through fifth handlers then run CalculateSecondResult, the sixth runs
 * CalculateThirdResult, and the first runs neither.
 */
using System;
using System.Windows.Forms;
namespace App
{
    public sealed partial class ReportForm4 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Runs on both entering and leaving the box and tells them apart only by
        /// FirstValueEnabled2. True means this call is a leave: flip it to false, then parse and
        /// reformat. False means an enter: flip it to true and move the caret to the end.
        /// </summary>
        private void ValidateFirstValue2(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (FirstValueEnabled2 == true)
                {
                    _DateImpt = FirstValueBox.Text;
                    // Empty text returns before the flag is cleared, so the flag stays true and
                    // the next call on this box is again handled as a leave, with nothing
                    // reformatted.
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        return;
                    }
                    // Cleared before the parse, so a failed parse still counts as the leave and
                    // the next call on this box is an enter.
                    FirstValueEnabled2 = false;
                    _M = Convert.ToDouble(FirstValueBox.Text.Trim(Convert.ToChar(247)));
                    // The typed text is replaced by the same number written with the format string
                    // from table entry 1322, so "12.5" becomes 12.5 in that format.
                    FirstValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    FirstValueEnabled2 = true;
                    // A zero-length selection starting at TextLength puts the caret after the last
                    // character without selecting anything.
                    FirstValueBox.Select(FirstValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // The message is shown and the handler then returns normally, so a bad entry never
                // escapes the event.
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Uses the same enter/leave toggle on SecondValueBox with SecondValueEnabled2, but
        /// recalculates after the try/catch.
        /// </summary>
        private void ValidateSecondValue2(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (SecondValueEnabled2 == true)
                {
                    _DateImpt = SecondValueBox.Text;
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        // This return also skips CalculateSecondResult below, because that call
                        // sits after the try block.
                        return;
                    }
                    SecondValueEnabled2 = false;
                    _M = Convert.ToDouble(SecondValueBox.Text.Trim(Convert.ToChar(247)));
                    SecondValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    SecondValueEnabled2 = true;
                    SecondValueBox.Select(SecondValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // Runs after an enter, after a leave and after a parse failure, so the result is
            // recomputed from whatever text the box holds at that moment.
            CalculateSecondResult();
        }

        /// <summary>
        /// Uses the same pattern for ThirdValueBox with ThirdValueEnabled2, and also ends in
        /// CalculateSecondResult.
        /// </summary>
        private void ValidateThirdValue(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (ThirdValueEnabled2 == true)
                {
                    _DateImpt = ThirdValueBox.Text;
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        return;
                    }
                    ThirdValueEnabled2 = false;
                    _M = Convert.ToDouble(ThirdValueBox.Text.Trim(Convert.ToChar(247)));
                    ThirdValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    ThirdValueEnabled2 = true;
                    ThirdValueBox.Select(ThirdValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateSecondResult();
        }

        /// <summary>
        /// Uses the same pattern for FourthValueBox with FourthValueEnabled2, and also ends in
        /// CalculateSecondResult.
        /// </summary>
        private void ValidateFourthValue(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (FourthValueEnabled2 == true)
                {
                    _DateImpt = FourthValueBox.Text;
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        return;
                    }
                    FourthValueEnabled2 = false;
                    _M = Convert.ToDouble(FourthValueBox.Text.Trim(Convert.ToChar(247)));
                    FourthValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    FourthValueEnabled2 = true;
                    FourthValueBox.Select(FourthValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateSecondResult();
        }

        /// <summary>
        /// Uses the same pattern for FifthValueBox, but its flag is FifthValueEnabled, with no 2
        /// suffix. It also ends in CalculateSecondResult.
        /// </summary>
        private void ValidateFifthValue(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (FifthValueEnabled == true)
                {
                    _DateImpt = FifthValueBox.Text;
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        return;
                    }
                    FifthValueEnabled = false;
                    _M = Convert.ToDouble(FifthValueBox.Text.Trim(Convert.ToChar(247)));
                    FifthValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    FifthValueEnabled = true;
                    FifthValueBox.Select(FifthValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateSecondResult();
        }

        /// <summary>
        /// Uses the same pattern for SixthValueBox with SixthValueEnabled. It is the only handler
        /// here that ends in CalculateThirdResult instead of CalculateSecondResult.
        /// </summary>
        private void ValidateSixthValue(object sender, EventArgs e)
        {
            try
            {
                string _DateImpt;
                double _M = 0;
                if (SixthValueEnabled == true)
                {
                    _DateImpt = SixthValueBox.Text;
                    if (string.IsNullOrEmpty(_DateImpt))
                    {
                        // Like the other early returns, this skips the recalculation, so an empty
                        // box on leave leaves the third result as it was.
                        return;
                    }
                    SixthValueEnabled = false;
                    _M = Convert.ToDouble(SixthValueBox.Text.Trim(Convert.ToChar(247)));
                    SixthValueBox.Text = _M.ToString(StringTable.Get(1322));
                }
                else
                {
                    SixthValueEnabled = true;
                    SixthValueBox.Select(SixthValueBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult _B = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateThirdResult();
        }
    }
}
