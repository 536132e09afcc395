/*
 * Event handlers for ReportForm2 that respond to form load, button clicks, grid selection, key
 * presses and edits in several boxes. CalculateResult combines the values of fieldFourBox and
 * discountRateBox and writes the outcome into discountBox. The key-press handlers all follow the
 * same two-stage test before showing a message and calling LichenHolder. The three Apply*Setting
 * handlers each flip a bool field (FirstSettingApplied, SecondSettingApplied, AllowExport), so
 * successive calls alternate between parsing and rewriting the box and the InstanceHolder137
 * branch. Two of the Apply*Setting handlers then call UpdateTotals.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class ReportForm2 
        :OfficeForm
    {
        /// <summary>
        /// Parses two box values, combines them with a constant, and writes the result to
        /// discountBox. Any exception is reported in a message box and leaves discountBox
        /// unchanged.
        /// </summary>
        private void CalculateResult()
        {
            // The guard is built from two empty-string comparisons, on discountRateBox and on
            // fieldFourBox, mixed with constants. When skip is nonzero the method returns before
            // any parsing.
            int skip = !StringComparer.Call(Sentinel110.Invoke(discountRateBox), "")
                ? Constants.GetInt(34372)
                : ((StringComparer.Call(Sentinel110.Invoke(fieldFourBox), "") ? 1 : 0) == Constants.GetInt(34368) ? 1 : 0);
            if (skip != 0)
            {
                return;
            }

            try
            {
                // The fieldFourBox value is split on the single character placed in splitCharPort,
                // and the result goes through StaticHolder130 to give first.
                string port = Sentinel110.Invoke(fieldFourBox);
                double first;
                double second;
                double basePort;
                char[] splitCharPort = new char[Constants.GetInt(34376)];
                splitCharPort[Constants.GetInt(34380)] = (char)Constants.GetInt(34384);
                first = StaticHolder130.Call(SingletonHolder083.Invoke(port, splitCharPort));
                second = StaticHolder130.Call(ControlTextAccessor.Invoke(Sentinel110.Invoke(discountRateBox)));
                // basePort starts from a constant double. InstanceHolder050 is applied to first +
                // second with an int constant, and its result is added on top.
                basePort = Constants.GetDouble(34388);
                basePort += InstanceHolder050.Call(first + second, Constants.GetInt(34396));

                // basePort is passed by ref to ThistleHolder, and the returned string becomes
                // discountBox's text.
                TextSetter.Invoke(discountBox, ThistleHolder.Call(ref basePort));
            }
            catch (Exception exp)
            {
                // The exception goes through Sentinel035 and is shown with the StringTable 15625
                // text. The returned DialogResult does not change the flow.
                DialogResult dialogResult = Sentinel013.Call(Sentinel035.Invoke(exp), StringTable.Get(15625));
            }
        }

        /// <summary>
        /// The results grid is loaded before the summary grid.
        /// </summary>
        private void HandleFormLoad(object target, EventArgs e)
        {
            LoadResultsGrid();
            LoadSummaryGrid();
        }

        private void ShowSelectedRowDetails(object target, EventArgs e)
        {
            try
            {
                // Two cells are read from resultGrid through the same call chain, at two column
                // indices taken from constants. The first is written to detailTitleLabel and the
                // second to detailValueLabel.
                string serverAndPort = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(34400))));
                TextSetter.Invoke(detailTitleLabel, serverAndPort);
                string srcApp = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(34404))));
                TextSetter.Invoke(detailValueLabel, srcApp);
                // ClearInputs runs only if both reads succeed. If the second read throws, the
                // empty catch keeps the title label's new text and skips ClearInputs.
                ClearInputs();
            }
            catch (Exception)
            {
            }
        }

        private void HandleRefreshClick(object target, EventArgs e)
        {
            // Refresh recomputes only TINHSUM; it does not reload the grids.
            TINHSUM();
        }

        /// <summary>
        /// Reruns every query, load and report in sequence. TINHSUM runs in the middle,
        /// after the third result and before the fourth and fifth results are loaded.
        /// </summary>
        private void ReloadAllData(object target, EventArgs e)
        {
            RunReportQuery();
            LoadFirstResult();
            LoadStartValue();
            TINHTIEN();
            LoadSecondResult();
            LoadThirdResult();
            TINHSUM();
            LoadFourthResult();
            LoadFifthResult();
            RunFirstReport();
            RunSecondReport();
            RunThirdReport();
            RunFourthReport();
            LoadFirstCounts();
            LoadSecondCounts();
            LoadResults();
            LoadReport();
        }

        private void HandleSaveClick(object target, EventArgs e)
        {
            // Save delegates entirely to CalculateRate.
            CalculateRate();
        }

        private void HandleCloseClick(object target, EventArgs e)
        {
            // Close delegates to CalculateResult2 and does not close the form here.
            CalculateResult2();
        }

        /// <summary>
        /// Stage one tests the key character with Sentinel049 and Sentinel087. If that yields zero,
        /// the handler does nothing. Otherwise stage two compares the key with input and checks
        /// invoiceDateBox through InstanceHolder075. A zero result returns early; a nonzero result
        /// shows the StringTable 1384/1419 message and calls LichenHolder on e with a constant
        /// flag.
        /// </summary>
        private void HandleRateKeyPress(object target, KeyPressEventArgs e)
        {
            // input is the one character whose presence in the checked box InstanceHolder075
            // tests.
            char input = (char)Constants.GetInt(34408);
            bool rejected = (Sentinel049.Call(Sentinel070.Invoke(e))
                ? Constants.GetInt(34416)
                : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.GetInt(34412) ? 1 : 0)) != 0;
            if (rejected)
            {
                // The box checked here is invoiceDateBox, not a rate box. Changing it changes
                // which field's contents decide rejection.
                rejected = (Sentinel070.Invoke(e) != input
                    ? Constants.GetInt(34428)
                    : ((InstanceHolder075.Invoke(Sentinel110.Invoke(invoiceDateBox), Sentinel050.Call(ref input)) == Constants.GetInt(34420) ? 1 : 0) == Constants.GetInt(34424) ? 1 : 0)) != 0;
                if (!rejected)
                {
                    return;
                }

                DialogResult result = Sentinel067.Call(StringTable.Get(1384),
                    StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(34432));

                LichenHolder.Invoke(e, Constants.GetInt(34436) != 0);
            }
        }

        /// <summary>
        /// Same two-stage test as HandleRateKeyPress, but the second stage checks addressBox.
        /// </summary>
        private void HandleQuantityKeyPress(object target, KeyPressEventArgs e)
        {
            char input = (char)Constants.GetInt(34440);
            bool rejected = (Sentinel049.Call(Sentinel070.Invoke(e))
                ? Constants.GetInt(34448)
                : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.GetInt(34444) ? 1 : 0)) != 0;
            if (rejected)
            {
                rejected = (Sentinel070.Invoke(e) != input
                    ? Constants.GetInt(34460)
                    : ((InstanceHolder075.Invoke(Sentinel110.Invoke(addressBox), Sentinel050.Call(ref input)) == Constants.GetInt(34452) ? 1 : 0) == Constants.GetInt(34456) ? 1 : 0)) != 0;
                if (!rejected)
                {
                    return;
                }

                DialogResult result = Sentinel067.Call(StringTable.Get(1384),
                    StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(34464));

                LichenHolder.Invoke(e, Constants.GetInt(34468) != 0);
            }
        }

        /// <summary>
        /// Same two-stage test as HandleRateKeyPress, but the second stage checks customerNameBox.
        /// </summary>
        private void HandlePriceKeyPress(object target, KeyPressEventArgs e)
        {
            char input = (char)Constants.GetInt(34472);
            bool rejected = (Sentinel049.Call(Sentinel070.Invoke(e))
                ? Constants.GetInt(34480)
                : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.GetInt(34476) ? 1 : 0)) != 0;
            if (rejected)
            {
                rejected = (Sentinel070.Invoke(e) != input
                    ? Constants.GetInt(34492)
                    : ((InstanceHolder075.Invoke(Sentinel110.Invoke(customerNameBox), Sentinel050.Call(ref input)) == Constants.GetInt(34484) ? 1 : 0) == Constants.GetInt(34488) ? 1 : 0)) != 0;
                if (!rejected)
                {
                    return;
                }

                DialogResult result = Sentinel067.Call(StringTable.Get(1384),
                    StringTable.Get(1419), (MessageBoxButtons)Constants.GetInt(34496));

                LichenHolder.Invoke(e, Constants.GetInt(34500) != 0);
            }
        }

        /// <summary>
        /// Toggles on FirstSettingApplied. When the flag is unset, the handler parses
        /// firstSettingBox, sets the flag and rewrites the box using the StringTable 1322 format.
        /// When the flag is set, it resets the flag and calls InstanceHolder137 instead.
        /// </summary>
        private void ApplyFirstSetting(object target, EventArgs e)
        {
            try
            {
                string text;
                int index;
                string _str;
                double parsedValue;

                bool flag = (FirstSettingApplied ? 1 : 0) == Constants.GetInt(34504);
                if (!flag)
                {
                    text = Sentinel110.Invoke(firstSettingBox);
                    flag = (BayHolder.Call(text) ? 1 : 0) == Constants.GetInt(34508);
                    // If BayHolder rejects the text, the handler returns with the flag unchanged.
                    if (!flag) return;
                    // The character search yields index, and _str is taken from text at index plus
                    // an offset only when the index test holds.
                    index = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34512));
                    flag = (index == Constants.GetInt(34516) ? 1 : 0) == Constants.GetInt(34520);
                    if (flag)
                    {
                        _str = Sentinel034.Invoke(text, index + Constants.GetInt(34524), Constants.GetInt(34528));
                    }
                    {
                        // This bare block is not an else, so the parse runs whatever the index
                        // test above gives.
                        string src = Sentinel110.Invoke(firstSettingBox);
                        char[] replaceSplitChar = new char[Constants.GetInt(34532)];
                        replaceSplitChar[Constants.GetInt(34536)] = (char)Constants.GetInt(34540);
                        parsedValue = StaticHolder130.Call(SingletonHolder083.Invoke(src, replaceSplitChar));
                    }
                    // The flag is set only after parsing succeeds. An exception in StaticHolder130
                    // therefore leaves the flag as it was.
                    FirstSettingApplied = Constants.GetInt(34544) != 0;
                    TextSetter.Invoke(firstSettingBox, Sentinel141.Call(ref parsedValue, StringTable.Get(1322)));
                }
                else
                {
                    FirstSettingApplied = Constants.GetInt(34548) != 0;
                    InstanceHolder137.Invoke(firstSettingBox, Sentinel017.Invoke(firstSettingBox), Constants.GetInt(34552));
                }
            }
            catch (Exception exp)
            {
                // Parse or format errors are shown with the StringTable 1337 caption, and the flag
                // stays at its last assigned value.
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(exp), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Same toggle as ApplyFirstSetting, applied to paymentDueBox with SecondSettingApplied,
        /// followed by UpdateTotals.
        /// </summary>
        private void ApplySecondSetting(object target, EventArgs e)
        {
            try
            {
                string text;
                int index;
                string _str;
                double parsedValue;

                bool flag = (SecondSettingApplied ? 1 : 0) == Constants.GetInt(34556);
                if (!flag)
                {
                    text = Sentinel110.Invoke(paymentDueBox);
                    flag = (BayHolder.Call(text) ? 1 : 0) == Constants.GetInt(34560);
                    // This return leaves the method from inside try, so UpdateTotals at the end is
                    // not reached for text BayHolder rejects.
                    if (!flag) return;
                    index = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34564));
                    flag = (index == Constants.GetInt(34568) ? 1 : 0) == Constants.GetInt(34572);
                    if (flag)
                    {
                        _str = Sentinel034.Invoke(text, index + Constants.GetInt(34576), Constants.GetInt(34580));
                    }
                    {
                        string src = Sentinel110.Invoke(paymentDueBox);
                        char[] replaceSplitChar = new char[Constants.GetInt(34584)];
                        replaceSplitChar[Constants.GetInt(34588)] = (char)Constants.GetInt(34592);
                        parsedValue = StaticHolder130.Call(SingletonHolder083.Invoke(src, replaceSplitChar));
                    }
                    SecondSettingApplied = Constants.GetInt(34596) != 0;
                    TextSetter.Invoke(paymentDueBox, Sentinel141.Call(ref parsedValue, StringTable.Get(1322)));
                }
                else
                {
                    SecondSettingApplied = Constants.GetInt(34600) != 0;
                    InstanceHolder137.Invoke(paymentDueBox, Sentinel017.Invoke(paymentDueBox), Constants.GetInt(34604));
                }
            }
            catch (Exception exp)
            {
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(exp), StringTable.Get(1337));
            }
            // UpdateTotals runs after either branch and after a caught exception; only the early
            // return skips it.
            UpdateTotals();
        }

        /// <summary>
        /// Same toggle again, on fourthResultBox, but it uses AllowExport as its state flag, so
        /// this handler flips AllowExport each time it runs.
        /// </summary>
        private void ApplyThirdSetting(object target, EventArgs e)
        {
            try
            {
                string text;
                int index;
                string _str;
                double parsedValue;

                bool flag = (AllowExport ? 1 : 0) == Constants.GetInt(34608);
                if (!flag)
                {
                    text = Sentinel110.Invoke(fourthResultBox);
                    flag = (BayHolder.Call(text) ? 1 : 0) == Constants.GetInt(34612);
                    // As in ApplySecondSetting, returning here skips the UpdateTotals call below.
                    if (!flag) return;
                    index = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34616));
                    flag = (index == Constants.GetInt(34620) ? 1 : 0) == Constants.GetInt(34624);
                    if (flag)
                    {
                        _str = Sentinel034.Invoke(text, index + Constants.GetInt(34628), Constants.GetInt(34632));
                    }
                    {
                        string src = Sentinel110.Invoke(fourthResultBox);
                        char[] replaceSplitChar = new char[Constants.GetInt(34636)];
                        replaceSplitChar[Constants.GetInt(34640)] = (char)Constants.GetInt(34644);
                        parsedValue = StaticHolder130.Call(SingletonHolder083.Invoke(src, replaceSplitChar));
                    }
                    // AllowExport is changed here by a text edit, so anything else reading
                    // AllowExport sees the state of this toggle.
                    AllowExport = Constants.GetInt(34648) != 0;
                    TextSetter.Invoke(fourthResultBox, Sentinel141.Call(ref parsedValue, StringTable.Get(1322)));
                }
                else
                {
                    AllowExport = Constants.GetInt(34652) != 0;
                    InstanceHolder137.Invoke(fourthResultBox, Sentinel017.Invoke(fourthResultBox), Constants.GetInt(34656));
                }
            }
            catch (Exception exp)
            {
                DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(exp), StringTable.Get(1337));
            }
            // Totals are refreshed after the fourthResultBox change, or after an error message.
            UpdateTotals();
        }
    }
}
