/*
 * Event handlers for ReportForm that handle input boxes, key presses, grid selection and buttons.
 * ValidateFirstField, ValidateSecondField and ValidateThirdField follow one pattern on
 * LineFiveBox, SummaryBox and LineSixBox. Each is gated by its own form flag (ShowHeader,
 * ShowPeriod, ShowSearch), which both branches reassign, so the next event's branch depends on
 * what the last one stored. On every path except the early return, each of them then calls
 * CalculateThirdTotal. The three Restrict handlers screen KeyPress characters for TaxRateBox,
 * rateBox and quantityBox, and most button handlers just forward to one calculation method.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App
{
    public sealed partial class ReportForm : OfficeForm
    {
        /// <summary>
        /// Branches on ShowHeader, then either rebuilds LineFiveBox's text from a parsed amount or
        /// hands the box to InstanceHolder137, storing a new ShowHeader value either way.
        /// </summary>
        private void ValidateFirstField(System.Object e, System.EventArgs g)
        {
            try
            {
                if ((ShowHeader ? 1 : 0) != Constants.Get(103124))
                {
                    String text = Sentinel110.Invoke(LineFiveBox);
                    // This return sits inside the try, so it leaves the handler before
                    // CalculateThirdTotal at the end runs and leaves ShowHeader unchanged.
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(103128)) return;
                    // Finds the position of a single character in the text; the substring step
                    // below runs only when that position passes the constant comparison.
                    int position = SingletonHolder095.Invoke(text, (Char)Constants.Get(103132));
                    if ((position == Constants.Get(103136) ? 1 : 0) == Constants.Get(103140))
                    {
                        String fraction = Sentinel034.Invoke(text, position + Constants.Get(103144), Constants.Get(103148));
                        BayHolder.Call(fraction);
                    }
                    // The box text is read again rather than reusing text, so the split and parse
                    // act on whatever LineFiveBox holds at this point.
                    String current = Sentinel110.Invoke(LineFiveBox);
                    Char[] separators = new Char[Constants.Get(103152)];
                    separators[Constants.Get(103156)] = (Char)Constants.Get(103160);
                    // Splits the text on the separator array, then turns the result into a double;
                    // a parse failure throws and is handled by the catch below, skipping the flag
                    // change and write-back.
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    // The flag is stored before the box text is rewritten, so if the write-back
                    // throws, the new flag value stays.
                    ShowHeader = Constants.Get(103164) != 0;
                    TextSetter.Invoke(LineFiveBox, Sentinel141.Call(ref amount, StringTable.Get(1322)));
                }
                else
                {
                    ShowHeader = Constants.Get(103168) != 0;
                    // The else branch also resets ShowHeader, giving the handler a state flip
                    // between its two branches.
                    InstanceHolder137.Invoke(LineFiveBox, Sentinel017.Invoke(LineFiveBox), Constants.Get(103172));
                }
            }
            catch (Exception f)
            {
                // Any failure in either branch is reported in a message box built from the
                // exception plus StringTable entry 1337; control then continues to the total
                // recalculation.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(f), StringTable.Get(1337));
            }
            // Runs after both the success path and the caught-exception path, but not after the
            // early return.
            CalculateThirdTotal();
        }
        /// <summary>
        /// Same steps as ValidateFirstField, driven by ShowPeriod and applied to SummaryBox.
        /// </summary>
        private void ValidateSecondField(System.Object e, System.EventArgs g)
        {
            try
            {
                if ((ShowPeriod ? 1 : 0) != Constants.Get(103176))
                {
                    String text = Sentinel110.Invoke(SummaryBox);
                    // Returning here skips CalculateThirdTotal and keeps ShowPeriod as it was.
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(103180)) return;
                    int position = SingletonHolder095.Invoke(text, (Char)Constants.Get(103184));
                    if ((position == Constants.Get(103188) ? 1 : 0) == Constants.Get(103192))
                    {
                        String fraction = Sentinel034.Invoke(text, position + Constants.Get(103196), Constants.Get(103200));
                        BayHolder.Call(fraction);
                    }
                    String current = Sentinel110.Invoke(SummaryBox);
                    Char[] separators = new Char[Constants.Get(103204)];
                    separators[Constants.Get(103208)] = (Char)Constants.Get(103212);
                    // A parse failure here jumps to the catch and leaves ShowPeriod and SummaryBox
                    // unchanged.
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    ShowPeriod = Constants.Get(103216) != 0;
                    TextSetter.Invoke(SummaryBox, Sentinel141.Call(ref amount, StringTable.Get(1322)));
                }
                else
                {
                    ShowPeriod = Constants.Get(103220) != 0;
                    InstanceHolder137.Invoke(SummaryBox, Sentinel017.Invoke(SummaryBox), Constants.Get(103224));
                }
            }
            catch (Exception f)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(f), StringTable.Get(1337));
            }
            // Recomputes the total shared with the other two validate handlers, so editing any of
            // the three boxes refreshes it.
            CalculateThirdTotal();
        }
        private void OnResetClick(System.Object e, System.EventArgs g)
        {
            CalculateFourthTotal();
        }
        /// <summary>
        /// Copies two values from resultGrid, one picked with each of two constant indexes, into
        /// firstLabel and labelToDate, then calls ResetInputs.
        /// </summary>
        private void ShowSelectedRowLabels(System.Object e, System.EventArgs g)
        {
            try
            {
                String firstValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(103228))));
                TextSetter.Invoke(firstLabel, firstValue);
                String secondValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.Get(103232))));
                TextSetter.Invoke(labelToDate, secondValue);
                // Runs only if both label writes succeed.
                ResetInputs();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs every loader, query and first-total calculation in the fixed order written, so each
        /// step sees only the state left by the steps before it.
        /// </summary>
        private void InitializeControls(System.Object e, System.EventArgs g)
        {
            LoadDetailCount();
            LoadBalance();
            LoadRecordCount();
            LoadTotal();
            LoadSummary3();
            CalculateFirstTotal();
            LoadDiscountCount();
            LoadReference();
            LoadTitle();
            LoadDescription();
            RunFirstQuery();
            RunSecondQuery();
            RunThirdQuery();
            RunFourthQuery();
            RunFifthQuery();
            LoadReport();
            LoadSummary2();
        }
        private void OnSummaryClick(System.Object e, System.EventArgs g)
        {
            CalculateBalance();
        }
        private void OnExportClick(System.Object e, System.EventArgs g)
        {
            CalculateTotal();
        }
        private void OnClearClick(System.Object e, System.EventArgs g)
        {
            CalculateFirstTotal();
        }
        /// <summary>
        /// Screens each character typed into TaxRateBox; when the key passes the first test and the
        /// second test rejects it, the user gets a message and the event args are updated through
        /// LichenHolder.
        /// </summary>
        private void RestrictAmountKeyPress(System.Object e, System.Windows.Forms.KeyPressEventArgs g)
        {
            Char separator = (Char)Constants.Get(103236);
            // The chained ternary yields an int that is cast to byte, keeping only its low 8 bits,
            // before the non-zero test decides checkKey.
            bool checkKey = (byte)(Sentinel049.Call(Sentinel070.Invoke(g)) ? Constants.Get(103244) : ((Sentinel087.Call(Sentinel070.Invoke(g)) ? 1 : 0) == Constants.Get(103240) ? 1 : 0)) != 0;
            if (checkKey)
            {
                // For any character other than separator, reject is a fixed constant; for the
                // separator itself, the result depends on searching TaxRateBox's current text,
                // which during KeyPress does not yet contain the key being pressed.
                bool reject = (byte)(Sentinel070.Invoke(g) != separator ? Constants.Get(103256) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(TaxRateBox), Sentinel050.Call(ref separator)) == Constants.Get(103248) ? 1 : 0) == Constants.Get(103252) ? 1 : 0)) != 0;
                if (!reject)
                {
                    // Returning here lets the keystroke go through unchanged.
                    return;
                }
                // The message uses StringTable entries 1384 and 1419 with a button set given by a
                // constant, and its DialogResult plays no part in what follows.
                DialogResult result = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(103260));
                LichenHolder.Invoke(g, Constants.Get(103264) != 0);
            }
        }

        /// <summary>
        /// Same screening as RestrictAmountKeyPress, but the separator test searches rateBox's
        /// text.
        /// </summary>
        private void RestrictRateKeyPress(System.Object e, System.Windows.Forms.KeyPressEventArgs g)
        {
            Char separator = (Char)Constants.Get(103268);
            bool checkKey = (byte)(Sentinel049.Call(Sentinel070.Invoke(g)) ? Constants.Get(103276) : ((Sentinel087.Call(Sentinel070.Invoke(g)) ? 1 : 0) == Constants.Get(103272) ? 1 : 0)) != 0;
            if (checkKey)
            {
                bool reject = (byte)(Sentinel070.Invoke(g) != separator ? Constants.Get(103288) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(rateBox), Sentinel050.Call(ref separator)) == Constants.Get(103280) ? 1 : 0) == Constants.Get(103284) ? 1 : 0)) != 0;
                if (!reject)
                {
                    return;
                }
                DialogResult result = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(103292));
                LichenHolder.Invoke(g, Constants.Get(103296) != 0);
            }
        }
        /// <summary>
        /// Same screening again, with the separator test searching quantityBox's text.
        /// </summary>
        private void RestrictTermKeyPress(System.Object e, System.Windows.Forms.KeyPressEventArgs g)
        {
            Char separator = (Char)Constants.Get(103300);
            bool checkKey = (byte)(Sentinel049.Call(Sentinel070.Invoke(g)) ? Constants.Get(103308) : ((Sentinel087.Call(Sentinel070.Invoke(g)) ? 1 : 0) == Constants.Get(103304) ? 1 : 0)) != 0;
            if (checkKey)
            {
                bool reject = (byte)(Sentinel070.Invoke(g) != separator ? Constants.Get(103320) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(quantityBox), Sentinel050.Call(ref separator)) == Constants.Get(103312) ? 1 : 0) == Constants.Get(103316) ? 1 : 0)) != 0;
                if (!reject)
                {
                    return;
                }
                DialogResult result = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(103324));
                LichenHolder.Invoke(g, Constants.Get(103328) != 0);
            }
        }
        /// <summary>
        /// Same steps as ValidateFirstField, driven by ShowSearch and applied to LineSixBox.
        /// </summary>
        private void ValidateThirdField(System.Object e, System.EventArgs g)
        {
            try
            {
                if ((ShowSearch ? 1 : 0) != Constants.Get(103332))
                {
                    String text = Sentinel110.Invoke(LineSixBox);
                    // The early return keeps ShowSearch and skips CalculateThirdTotal.
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(103336)) return;
                    int position = SingletonHolder095.Invoke(text, (Char)Constants.Get(103340));
                    if ((position == Constants.Get(103344) ? 1 : 0) == Constants.Get(103348))
                    {
                        String fraction = Sentinel034.Invoke(text, position + Constants.Get(103352), Constants.Get(103356));
                        BayHolder.Call(fraction);
                    }
                    String current = Sentinel110.Invoke(LineSixBox);
                    Char[] separators = new Char[Constants.Get(103360)];
                    separators[Constants.Get(103364)] = (Char)Constants.Get(103368);
                    double amount = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    // ShowSearch is stored before LineSixBox is rewritten, so the flag changes
                    // even if that write fails.
                    ShowSearch = Constants.Get(103372) != 0;
                    TextSetter.Invoke(LineSixBox, Sentinel141.Call(ref amount, StringTable.Get(1322)));
                }
                else
                {
                    ShowSearch = Constants.Get(103376) != 0;
                    InstanceHolder137.Invoke(LineSixBox, Sentinel017.Invoke(LineSixBox), Constants.Get(103380));
                }
            }
            catch (Exception f)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(f), StringTable.Get(1337));
            }
            // Shared recalculation reached after the success and catch paths.
            CalculateThirdTotal();
        }
    }
}
