/*
 * Event handlers for ReportForm12 that rework the text of three boxes, react to key presses in
 * codeBox, copy two values from resultsGrid into labels and run a long save-then-reload sequence.
 * The three Validate handlers share one pattern, and each keeps its own ConfigFlag field between
 * calls. LoadRecordFields fills headingLabel and then empties every input through ClearAllInputs.
 * SaveIfHeadingFilled later tests that same label, so whether the save runs depends on what
 * LoadRecordFields last wrote.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        /// <summary>
        /// ConfigFlag01 chooses one of two paths. One path turns firstBox's text into a double and
        /// writes it back. The other passes the box and Sentinel017's result to InstanceHolder137.
        /// Each path stores a constant-derived value in ConfigFlag01, which decides the path on the
        /// next call.
        /// </summary>
        private void ValidateFirstValue(object e, EventArgs g)
        {
            try
            {
                bool m = (this.ConfigFlag01 ? 1 : 0) == Constants.Value(110976);
                if (!m)
                {
                    // If BayHolder.Call on the current text gives a result other than the one
                    // expected, the method returns at once and leaves both the flag and the box
                    // unchanged.
                    string h = Sentinel110.Invoke(this.firstBox);
                    m = (BayHolder.Call(h) ? 1 : 0) == Constants.Value(110980);
                    if (!m) return;
                    int  i = SingletonHolder095.Invoke(h, (char)Constants.Value(110984));
                    m = (i == Constants.Value(110988) ? 1 : 0) == Constants.Value(110992);
                    if (!m)
                    {
                    }
                    else
                    {
                        string  j = Sentinel034.Invoke(h, i + Constants.Value(110996), Constants.Value(111000));
                        m = BayHolder.Call(j);
                    }

                    // The text is read again and passed with char array n, whose size and single
                    // set slot come from constants, through SingletonHolder083. StaticHolder130
                    // then turns that result into the double k.
                    string t = Sentinel110.Invoke(this.firstBox);
                    char[] n = new char[Constants.Value(111004)];
                    n[Constants.Value(111008)] = (char)Constants.Value(111012);
                    double k = StaticHolder130.Call(SingletonHolder083.Invoke(t, n));
                    this.ConfigFlag01 = Constants.Value(111016) != 0;
                    // k goes by ref to Sentinel141 together with string-table entry 1322. The
                    // returned string replaces the box text.
                    TextSetter.Invoke(this.firstBox, Sentinel141.Call(ref k, StringTable.Get(1322)));
                }
                else
                {
                    this.ConfigFlag01 = Constants.Value(111020) != 0;
                    InstanceHolder137.Invoke(this.firstBox, Sentinel017.Invoke(this.firstBox), Constants.Value(111024));
                }
            }
            catch (Exception  l)
            {
                // Any exception is handed through Sentinel035 to Sentinel099 with entry 1337. The
                // returned DialogResult is not used afterwards.
                System.Windows.Forms.DialogResult  ae = Sentinel099.Call(Sentinel035.Invoke(l), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Follows the same steps as ValidateFirstValue, but on nameTextBox with ConfigFlag02, and
        /// then calls UpdateSumTotal.
        /// </summary>
        private void ValidateSecondValue(object e, EventArgs g)
        {
            try
            {
                bool m = (this.ConfigFlag02 ? 1 : 0) == Constants.Value(111028);
                if (!m)
                {
                    string h = Sentinel110.Invoke(this.nameTextBox);
                    m = (BayHolder.Call(h) ? 1 : 0) == Constants.Value(111032);
                    // This return is inside the try, so it also skips UpdateSumTotal at the end of
                    // the method.
                    if (!m) return;
                    int  i = SingletonHolder095.Invoke(h, (char)Constants.Value(111036));
                    m = (i == Constants.Value(111040) ? 1 : 0) == Constants.Value(111044);
                    if (!m)
                    {
                    }
                    else
                    {
                        string  j = Sentinel034.Invoke(h, i + Constants.Value(111048), Constants.Value(111052));
                        m = BayHolder.Call(j);
                    }

                    string t = Sentinel110.Invoke(this.nameTextBox);
                    char[] n = new char[Constants.Value(111056)];
                    n[Constants.Value(111060)] = (char)Constants.Value(111064);
                    double k = StaticHolder130.Call(SingletonHolder083.Invoke(t, n));
                    this.ConfigFlag02 = Constants.Value(111068) != 0;
                    TextSetter.Invoke(this.nameTextBox, Sentinel141.Call(ref k, StringTable.Get(1322)));
                }
                else
                {
                    this.ConfigFlag02 = Constants.Value(111072) != 0;
                    InstanceHolder137.Invoke(this.nameTextBox, Sentinel017.Invoke(this.nameTextBox), Constants.Value(111076));
                }
            }
            catch (Exception  l)
            {
                System.Windows.Forms.DialogResult  ae = Sentinel099.Call(Sentinel035.Invoke(l), StringTable.Get(1337));
            }

            // Reached after either branch finishes and after a caught exception, but not after the
            // early return above.
            this.UpdateSumTotal();
        }

        /// <summary>
        /// Checks the pressed character in two stages. If both stages pass, it calls Sentinel067
        /// with entries 1384 and 1419 and a constant button set, then applies LichenHolder to the
        /// event args.
        /// </summary>
        private void HandleCodeKeyPress(object e, System.Windows.Forms.KeyPressEventArgs g)
        {
            char h = (char)Constants.Value(111080);
            // The byte cast keeps only the low eight bits of the chosen value before it is
            // compared with zero. When Sentinel049 holds for the key, a constant decides the
            // result; otherwise Sentinel087's result, compared with a constant, decides it.
            if (!((byte)(Sentinel049.Call(Sentinel070.Invoke(g)) ? Constants.Value(111088) : (Sentinel087.Call(Sentinel070.Invoke(g)) ? 1 : 0) == Constants.Value(111084) ? 1 : 0) != 0))
            {
            }
            else
            {
                // h is a constant character. A pressed key other than h yields constant 111100. A
                // key equal to h lets InstanceHolder075, applied to codeBox's text and
                // Sentinel050's result for h, decide whether the method returns here.
                if (!((byte)(Sentinel070.Invoke(g) != h ? Constants.Value(111100) : (InstanceHolder075.Invoke(Sentinel110.Invoke(this.codeBox), Sentinel050.Call(ref h)) == Constants.Value(111092) ? 1 : 0) == Constants.Value(111096) ? 1 : 0) != 0))
                {
                    return;
                }

                // v is not read afterwards.
                System.Windows.Forms.DialogResult  v = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Value(111104));
                LichenHolder.Invoke(g, Constants.Value(111108) != 0);
            }
        }

        /// <summary>
        /// The save step and the long reload chain run only when StringComparer.Call, comparing
        /// headingLabel's text with the empty string, gives the result the constant expects.
        /// </summary>
        private void SaveIfHeadingFilled(object e, EventArgs g)
        {
            if (!((StringComparer.Call(Sentinel110.Invoke(this.headingLabel), "") ? 1 : 0) == Constants.Value(111112)))
            {
                // SaveRecord runs first, so every later reload and computation sees the saved
                // state. The calls after it run in this fixed order.
                this.SaveRecord();
                this.RefreshFirstField();
                this.RefreshSecondField();
                this.RefreshThirdField();
                this.RefreshFourthField();
                this.RefreshFifthField();
                this.ComputeTotals();
                this.LoadTotals();
                this.LoadCount2();
                this.LoadGrid();
                this.UpdateSecondResult();
                this.ComputeLineSum();
                this.LoadPeriodInput();
                this.LoadTotalAmount();
                this.LoadCount();
                this.LoadMaximum();
                this.LoadAverage();
                this.LoadPaidAmount();
                this.LoadSixteenthInput();
                this.SearchRecords();
                this.LoadSummary();
            }

            // These three calls run on both paths, including when nothing was saved.
            this.LoadSummary2();
            this.LoadDetails();
            this.UpdateDifference();
        }

        /// <summary>
        /// Sets every listed text box to string-table entry 4914. It then binds null to detailGrid
        /// and journalGrid so that they lose their data sources.
        /// </summary>
        private void ClearAllInputs()
        {
            TextSetter.Invoke(this.firstBox, StringTable.Get(4914));
            TextSetter.Invoke(this.codeBox, StringTable.Get(4914));
            TextSetter.Invoke(this.descriptionTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.fifthBox, StringTable.Get(4914));
            TextSetter.Invoke(this.fifteenthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.nameTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.addressTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.fifthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.faxTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.inputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.eighthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.ninthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.fifthValueBox, StringTable.Get(4914));
            TextSetter.Invoke(this.paidTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.countBox, StringTable.Get(4914));
            TextSetter.Invoke(this.averageBox, StringTable.Get(4914));
            TextSetter.Invoke(this.dueDateTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.currencyTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.amountBox, StringTable.Get(4914));
            TextSetter.Invoke(this.nineteenthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.accountTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.balanceTextBox, StringTable.Get(4914));
            TextSetter.Invoke(this.sixteenthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(this.referenceTextBox, StringTable.Get(4914));
            GridBinder.Invoke(this.detailGrid, (object)null);
            GridBinder.Invoke(this.journalGrid, (object)null);
        }

        private void LoadRecordFields(object e, EventArgs g)
        {
            try
            {
                // Follows a chain of calls that starts at resultsGrid and is indexed by constant
                // 111116 to get the heading text. The detail text below uses the same chain with
                // constant 111120.
                string h = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.Value(111116))));
                TextSetter.Invoke(this.headingLabel, h);
                string i = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(this.resultsGrid)), Constants.Value(111120))));
                TextSetter.Invoke(this.detailLabel, i);
                // Inputs are cleared only after both labels are set. If any earlier step throws,
                // the empty catch skips the clearing without any message, unlike the Validate
                // handlers.
                this.ClearAllInputs();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only recomputes totals through ComputeTotals.
        /// </summary>
        private void OnRefreshRequested2(object e, EventArgs g)
        {
            this.ComputeTotals();
        }

        /// <summary>
        /// Follows the same steps as ValidateFirstValue, but on emailTextBox with ConfigFlag03, and
        /// then calls UpdateSecondResult.
        /// </summary>
        private void ValidateThirdValue(object e, EventArgs g)
        {
            try
            {
                bool m = (this.ConfigFlag03 ? 1 : 0) == Constants.Value(111124);
                if (!m)
                {
                    string h = Sentinel110.Invoke(this.emailTextBox);
                    m = (BayHolder.Call(h) ? 1 : 0) == Constants.Value(111128);
                    // As in the other handlers, returning here also skips UpdateSecondResult.
                    if (!m) return;
                    int  i = SingletonHolder095.Invoke(h, (char)Constants.Value(111132));
                    m = (i == Constants.Value(111136) ? 1 : 0) == Constants.Value(111140);
                    if (!m)
                    {
                    }
                    else
                    {
                        string  j = Sentinel034.Invoke(h, i + Constants.Value(111144), Constants.Value(111148));
                        m = BayHolder.Call(j);
                    }

                    string t = Sentinel110.Invoke(this.emailTextBox);
                    char[] n = new char[Constants.Value(111152)];
                    n[Constants.Value(111156)] = (char)Constants.Value(111160);
                    double k = StaticHolder130.Call(SingletonHolder083.Invoke(t, n));
                    this.ConfigFlag03 = Constants.Value(111164) != 0;
                    TextSetter.Invoke(this.emailTextBox, Sentinel141.Call(ref k, StringTable.Get(1322)));
                }
                else
                {
                    this.ConfigFlag03 = Constants.Value(111168) != 0;
                    InstanceHolder137.Invoke(this.emailTextBox, Sentinel017.Invoke(this.emailTextBox), Constants.Value(111172));
                }
            }
            catch (Exception  l)
            {
                System.Windows.Forms.DialogResult  ae = Sentinel099.Call(Sentinel035.Invoke(l), StringTable.Get(1337));
            }

            // Runs after either branch and after a caught exception.
            this.UpdateSecondResult();
        }
    }
}
