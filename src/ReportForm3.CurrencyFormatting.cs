/*
 * Event handlers that switch currency text boxes between a plain number for editing and a display
 * form ending in " VNĐ", and that fill two labels from the selected grid row. Each ParseXInput
 * handler keeps its own done flag. When the flag is false, the handler strips the suffix, keeps
 * the integer part, reformats it and sets the flag. When the flag is true, it clears the flag and
 * appends the suffix again. The second to sixth handlers then recompute totals, while the first
 * computes nothing; parse errors are shown in a message box rather than thrown.
 */
namespace App
{
    public sealed partial class ReportForm3 : DevComponents.DotNetBar.OfficeForm
    {
        void RefreshLabels(object e, System.EventArgs g)
        {
            try
            {
                // Both cell reads go through CurrentRow and Value. If no row is selected or a cell
                // is null, the exception is swallowed silently, and every step after the failing
                // one, including WireUpOptionEvents, is skipped.
                string key = resultGrid.CurrentRow.Cells[Constants.Get(96040)].Value.ToString();
                keyLabel.Text = key;
                string second = resultGrid.CurrentRow.Cells[Constants.Get(96044)].Value.ToString();
                labelTwo.Text = second;
                // Event wiring runs only after both labels were set without error.
                WireUpOptionEvents();
            }
            catch (System.Exception) { }
        }

        void OnReloadClicked(object e, System.EventArgs g)
        {
            CalculateAmount();
        }

        void ParseFirstInput(object e, System.EventArgs g)
        {
            try
            {
                // Calls alternate on this flag: the first call turns "1500.75 VNĐ" into the
                // formatted number 1500, and the next call turns the box back into that text plus
                // " VNĐ".
                if (firstInputDone == false)
                {
                    var text = codeBox.Text.Replace(" VNĐ", "");
                    // An empty box returns here without setting the flag, so the next call tries
                    // to parse again.
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    // Only the text before the first '.' is parsed, so any fraction is dropped.
                    // For example, "1500.75" splits into "1500", which double.Parse reads with the
                    // current culture as 1500 and which is then written back using the format
                    // string from StringTable.Get(1322).
                    double value = double.Parse(text.Split(separators)[0]);
                    // The flag is set only after a successful parse, so a failed parse leaves both
                    // the flag and the box text unchanged.
                    firstInputDone = true;
                    codeBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    firstInputDone = false;
                    // This branch does no parsing: the suffix is appended to whatever the box
                    // holds now, including anything typed while it was in plain form.
                    codeBox.Text = codeBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        }
        void ParseSecondInput(object e, System.EventArgs g)
        {
            try
            {
                if (secondInputDone == false)
                {
                    var text = secondInputBox.Text.Replace(" VNĐ", "");
                    // In the handlers that recalculate, this early return also exits before the
                    // recalculation placed after the try/catch.
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    double value = double.Parse(text.Split(separators)[0]);
                    secondInputDone = true;
                    secondInputBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    secondInputDone = false;
                    secondInputBox.Text = secondInputBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        	// Sits after the try/catch, so totals are recomputed even when parsing failed and a
        	// message was shown.
        	CalculateTotal();
        }
        void ParseThirdInput(object e, System.EventArgs g)
        {
            try
            {
                if (thirdInputDone == false)
                {
                    var text = rejectedCountBox.Text.Replace(" VNĐ", "");
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    double value = double.Parse(text.Split(separators)[0]);
                    thirdInputDone = true;
                    rejectedCountBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    thirdInputDone = false;
                    rejectedCountBox.Text = rejectedCountBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        	// Same toggle as the second handler, applied to rejectedCountBox, followed by the same
        	// CalculateTotal call.
        	CalculateTotal();
        }
        void ParseFourthInput(object e, System.EventArgs g)
        {
            try
            {
                if (fourthInputDone == false)
                {
                    var text = fourthInputBox.Text.Replace(" VNĐ", "");
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    double value = double.Parse(text.Split(separators)[0]);
                    fourthInputDone = true;
                    fourthInputBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    fourthInputDone = false;
                    fourthInputBox.Text = fourthInputBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        	// The fourth box also feeds CalculateTotal; only the fifth and sixth boxes use
        	// CalculateTotals.
        	CalculateTotal();
        }
        void ParseFifthInput(object e, System.EventArgs g)
        {
            try
            {
                if (fifthInputDone == false)
                {
                    var text = fifthInputBox.Text.Replace(" VNĐ", "");
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    double value = double.Parse(text.Split(separators)[0]);
                    fifthInputDone = true;
                    fifthInputBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    fifthInputDone = false;
                    fifthInputBox.Text = fifthInputBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        	// The fifth and sixth handlers call CalculateTotals instead of the CalculateTotal used
        	// by the second to fourth.
        	CalculateTotals();
        }
        void ParseSixthInput(object e, System.EventArgs g)
        {
            try
            {
                if (sixthInputDone == false)
                {
                    var text = baseBox.Text.Replace(" VNĐ", "");
                    if (text == "") return;
                    var dotIndex = text.IndexOf('.');
                    if (dotIndex != -1)
                    {
                        var decimals = text.Substring(dotIndex + 1, 2);
                    }

                    var separators = new char[1];
                    separators[0] = '.';
                    double value = double.Parse(text.Split(separators)[0]);
                    sixthInputDone = true;
                    baseBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    sixthInputDone = false;
                    baseBox.Text = baseBox.Text + " VNĐ";
                }
            }
            catch (System.Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(1337)); }
        	// Runs after the try/catch here as well, so a failed parse of baseBox still triggers
        	// CalculateTotals.
        	CalculateTotals();
        }

        /// <summary>
        /// The body is empty, so raising this handler has no effect.
        /// </summary>
        void OnIgnoredEvent(object e, System.EventArgs g)
        {
        }
    }
}
