using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App {
    public sealed partial class ReportForm10 : OfficeForm {
        /// <summary>
        /// Handler for the first field's text changes. Writing the formatted text back raises the
        /// event again, so the FirstEnabled flag makes the handler alternate between reformatting
        /// and placing the caret.
        /// </summary>
        void ApplyFirstValue(object sender, EventArgs args) {
            try {
                if (!FirstEnabled) {
                    string text = firstInput.Text;
                    double parsed;
                    // Text that does not parse is left as typed. Returning inside the try ends the
                    // handler without formatting.
                    if (!double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out parsed)) {
                        return;
                    }
                    int dotIndex = text.IndexOf('.');
                    if (dotIndex != -1) {
                        // Throws when fewer than three characters follow the '.'. The catch below
                        // then shows the message, and the field keeps its unformatted text.
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = firstInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    // Commas are stripped before converting, so "1,234" becomes 1234. The
                    // conversion uses the current culture.
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    // The flag must be set before Text is assigned: the assignment re-enters this
                    // handler, which then takes the else branch.
                    FirstEnabled = true;
                    // "#,##0" keeps no decimals and rounds, so 1234567.6 is shown as "1,234,568".
                    firstInput.Text = value.ToString("#,##0");
                } else {
                    // This is the re-entrant call caused by the assignment above. It clears the
                    // flag so the next keystroke is reformatted, then puts the caret after the
                    // last character.
                    FirstEnabled = false;
                    firstInput.Select(firstInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
        }
        /// <summary>
        /// Same alternating format-then-caret scheme for the second field, followed by a volume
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
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = secondInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    SecondEnabled = true;
                    secondInput.Text = value.ToString("#,##0");
                } else {
                    SecondEnabled = false;
                    secondInput.Select(secondInput.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // Runs on both passes and after a caught error, but not after the early return for
            // unparsable text.
            CalculateVolume();
        }
        /// <summary>
        /// Same scheme for heightBox, followed by a volume recalculation.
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
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = heightBox.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    ThirdEnabled = true;
                    heightBox.Text = value.ToString("#,##0");
                } else {
                    ThirdEnabled = false;
                    heightBox.Select(heightBox.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // Skipped only when the text fails to parse.
            CalculateVolume();
        }
        /// <summary>
        /// Same scheme for the fourth field, followed by a volume recalculation.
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
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = fourthInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    FourthEnabled = true;
                    fourthInput.Text = value.ToString("#,##0");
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
        /// Same scheme for the fifth field, followed by a volume recalculation.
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
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = fifthInput.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    FifthEnabled = true;
                    fifthInput.Text = value.ToString("#,##0");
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
        /// Same scheme for amountBox. This field recalculates the total rather than the volume.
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
                        string decimals = text.Substring(dotIndex + 1, 3);
                    }
                    var rawText = amountBox.Text;
                    var separators = new char[1];
                    separators[0] = ',';
                    double value = Convert.ToDouble(rawText.Replace(separators[0].ToString(), ""));
                    SixthEnabled = true;
                    amountBox.Text = value.ToString("#,##0");
                } else {
                    SixthEnabled = false;
                    amountBox.Select(amountBox.TextLength, 0);
                }
            } catch (Exception ex) {
                DialogResult result = MessageBox.Show(ex.Message, StringTable.Get(1337));
            }
            // Runs on both passes, so the total is recomputed twice for each formatted edit.
            CalculateTotal();
        }
    }
}
