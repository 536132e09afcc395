/*
 * Rewrites the text of six input boxes as whole numbers with the current culture's group
 * separators, then recomputes derived results. Each handler pairs one box with its own boolean
 * flag. When the flag is false, the handler parses the text, reformats it and writes it back,
 * raising the flag only if the text actually changed. When the flag is true, it clears the flag
 * and moves the caret to the end. The second to fifth handlers then call CalculateVolume and the
 * sixth calls CalculateTotal, unless parsing returned early; exceptions are shown in a message box
 * instead of propagating.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App {
    public sealed partial class ReportForm10 : OfficeForm {
        /// <summary>
        /// Handles the first box only; unlike the other five, it triggers no recalculation after
        /// formatting.
        /// </summary>
        void ApplyFirstValue(object sender, EventArgs args) {
            try {
                // A false flag marks a change not made by this handler; a true flag marks the
                // change this handler just made by writing formatted text.
                if (!FirstEnabled) {
                    string text = firstInput.Text;
                    double parsed;
                    // Empty or non-numeric text exits here and leaves the box as it is.
                    // NumberStyles.Any accepts signs, currency symbols, parentheses and group
                    // separators.
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        // Returning from inside the try also skips any calculation call placed
                        // after the try block in the other handlers.
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        // Takes at most three characters after the '.'.
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    // Example in a culture whose group separator is ",": "12345" passes the parse,
                    // nothing is stripped, and 12345 formats to "12,345", so the flag goes true
                    // and the box is rewritten. Adding one more digit gives "12,3456", which
                    // strips to 123456 and becomes "123,456".
                    var rawText = firstInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    // Group separators of the current culture are stripped before converting, so
                    // "1,234" becomes 1234. The conversion uses the current culture.
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    // The flag must be set before Text is assigned: an assignment that changes the
                    // text re-enters this handler, which then takes the else branch.
                    // "#,##0" keeps no decimals and rounds, so 1234567.6 is shown as "1,234,568".
                    string formatted = value.ToString("#,##0");
                    // When the formatted text equals what is already there, for instance "999",
                    // the flag stays false, so the next call formats again instead of only moving
                    // the caret.
                    FirstEnabled = formatted != firstInput.Text;
                    firstInput.Text = formatted;
                } else {
                    // This is the pass after the box was rewritten; clearing the flag lets the
                    // next change be formatted again.
                    FirstEnabled = false;
                    // Places the caret after the last character with nothing selected, so further
                    // input is appended at the end of the number.
                    firstInput.Select(firstInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }
        /// <summary>
        /// Same steps as the first handler, applied to the second box, followed by a volume
        /// recalculation.
        /// </summary>
        void ApplySecondValue(object sender, EventArgs args) {
            try {
                if (!SecondEnabled) {
                    string text = secondInput.Text;
                    double parsed;
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    var rawText = secondInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    string formatted = value.ToString("#,##0");
                    SecondEnabled = formatted != secondInput.Text;
                    secondInput.Text = formatted;
                } else {
                    SecondEnabled = false;
                    secondInput.Select(secondInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // Runs after either branch and after a caught exception, but not after the early
            // return for unparseable text.
            CalculateVolume();
        }
        /// <summary>
        /// Same pattern applied to heightBox with its own flag, also ending in CalculateVolume.
        /// </summary>
        void ApplyThirdValue(object sender, EventArgs args) {
            try {
                if (!ThirdEnabled) {
                    string text = heightBox.Text;
                    double parsed;
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    var rawText = heightBox.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    string formatted = value.ToString("#,##0");
                    ThirdEnabled = formatted != heightBox.Text;
                    heightBox.Text = formatted;
                } else {
                    ThirdEnabled = false;
                    heightBox.Select(heightBox.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateVolume();
        }
        /// <summary>
        /// Same pattern applied to the fourth box with its own flag, ending in CalculateVolume.
        /// </summary>
        void ApplyFourthValue(object sender, EventArgs args) {
            try {
                if (!FourthEnabled) {
                    string text = fourthInput.Text;
                    double parsed;
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    var rawText = fourthInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    string formatted = value.ToString("#,##0");
                    FourthEnabled = formatted != fourthInput.Text;
                    fourthInput.Text = formatted;
                } else {
                    FourthEnabled = false;
                    fourthInput.Select(fourthInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateVolume();
        }
        /// <summary>
        /// Same pattern applied to the fifth box with its own flag, ending in CalculateVolume.
        /// </summary>
        void ApplyFifthValue(object sender, EventArgs args) {
            try {
                if (!FifthEnabled) {
                    string text = fifthInput.Text;
                    double parsed;
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    var rawText = fifthInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    string formatted = value.ToString("#,##0");
                    FifthEnabled = formatted != fifthInput.Text;
                    fifthInput.Text = formatted;
                } else {
                    FifthEnabled = false;
                    fifthInput.Select(fifthInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            CalculateVolume();
        }
        /// <summary>
        /// Same pattern applied to amountBox, but it ends with CalculateTotal instead of
        /// CalculateVolume.
        /// </summary>
        void ApplySixthValue(object sender, EventArgs args) {
            try {
                if (!SixthEnabled) {
                    string text = amountBox.Text;
                    double parsed;
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        string decimals = text.Substring(dotIndex + 1, Math.Min(3, text.Length - dotIndex - 1));
                    }
                    var rawText = amountBox.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                    string formatted = value.ToString("#,##0");
                    SixthEnabled = formatted != amountBox.Text;
                    amountBox.Text = formatted;
                } else {
                    SixthEnabled = false;
                    amountBox.Select(amountBox.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // If the text assignment above re-enters this handler, the nested call also reaches
            // this line, so the total is computed once inside the assignment and once here.
            CalculateTotal();
        }
    }
}
