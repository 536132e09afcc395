using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm3 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Handles the from box. It follows the same steps as the other option handlers, which
        /// differ only in the box, the flag and the recalculation they call afterwards.
        /// </summary>
        private void HandleOptionOneChanged(object e, EventArgs g)
        {
            try
            {
                // The first time this runs, the flag is off, so the else branch turns it on and
                // only selects the box text. Formatting is applied only on later runs, once the
                // flag is set.
                if (true == optionOneEnabled)
                {
                    var cardText = Sentinel110.Invoke(fromBox);
                    if (BayHolder.Invoke(cardText))
                    {
                        var separatorIndex = SingletonHolder095.Invoke(cardText, '|');
                        // The separator must sit at index 14 or later, so the part before it has
                        // at least fourteen characters. A shorter prefix, or no separator at all,
                        // leaves the text as it is.
                        if (separatorIndex > 13)
                        {
                            // The thirteen characters right after the separator are taken here
                            // only to check that a code follows it. The number that gets formatted
                            // comes from the full box text read again below.
                            var cardCode = Sentinel034.Invoke(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.Invoke(cardCode))
                            {
                                String machid = Sentinel110.Invoke(fromBox);
                                char[] seperator = { '|' };
                                // The box text is split on the same separator used in the index
                                // check above, and the result is parsed into a double. Text that
                                // will not parse raises an exception that the catch block below
                                // handles.
                                double macid = StaticHolder130.Invoke(SingletonHolder083.Invoke(machid, seperator));
                                // The parsed number is written back into the same box, formatted
                                // with the pattern from string table entry 1322.
                                TextSetter.Invoke(fromBox, Sentinel141.Call(ref macid, StringTable.Get(1322)));
                                optionOneEnabled = true;
                            }

                        }
                    }

                }
                else
                {
                    optionOneEnabled = true;
                    // The whole current text of the box is selected, starting at offset 0 and
                    // running for the length read from the box.
                    InstanceHolder137.Invoke(fromBox,
                        Sentinel017.Invoke(fromBox), 0);

                }

            }
            catch (Exception ex)
            {
                // Any failure while reading, parsing or formatting is shown to the user instead of
                // being thrown. The recalculation after the try block still runs, so totals stay
                // in step with whatever the box now holds.
                DialogResult result = Sentinel099.Call(
                    Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // This runs outside the try block, so it runs on every exit path. An exception thrown
            // here is not caught by this handler.
            CalculateQuotient();
        }
        /// <summary>
        /// Same steps as the from-box handler, applied to the start box and its own flag.
        /// </summary>
        private void HandleOptionTwoChanged(object e, EventArgs g)
        {
            try
            {
                if (true == optionTwoEnabled)
                {
                    var cardText = Sentinel110.Invoke(startBox);
                    if (BayHolder.Invoke(cardText))
                    {
                        var separatorIndex = SingletonHolder095.Invoke(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.Invoke(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.Invoke(cardCode))
                            {
                                String machid = Sentinel110.Invoke(startBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.Invoke(SingletonHolder083.Invoke(machid, seperator));
                                TextSetter.Invoke(startBox, Sentinel141.Call(ref macid, StringTable.Get(1322)));
                                optionTwoEnabled = true;

                            }
                        }
                    }

                }
                else
                {
                    optionTwoEnabled = true;
                    InstanceHolder137.Invoke(startBox,
                        Sentinel017.Invoke(startBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(
                    Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateQuotient();
        }
        /// <summary>
        /// Same steps, applied to the average box. Afterwards it summarizes rows instead of
        /// recalculating the quotient.
        /// </summary>
        private void HandleOptionThreeChanged(object e, EventArgs g)
        {
            try
            {
                if (true == optionThreeEnabled)
                {
                    var cardText = Sentinel110.Invoke(averageBox);
                    if (BayHolder.Invoke(cardText))
                    {
                        var separatorIndex = SingletonHolder095.Invoke(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.Invoke(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.Invoke(cardCode))
                            {
                                String machid = Sentinel110.Invoke(averageBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.Invoke(SingletonHolder083.Invoke(machid, seperator));
                                TextSetter.Invoke(averageBox, Sentinel141.Call(ref macid, StringTable.Get(1322)));
                                optionThreeEnabled = true;
                            }
                        }

                    }

                }
                else
                {
                    optionThreeEnabled = true;
                    InstanceHolder137.Invoke(averageBox,
                        Sentinel017.Invoke(averageBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(
                    Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // The average box feeds the row summary, so that summary is what this handler
            // refreshes.
            SummarizeRows();
        }
        /// <summary>
        /// Same steps, applied to the count box. Afterwards the total is recalculated.
        /// </summary>
        private void HandleOptionFourChanged(object e, EventArgs g)
        {
            try
            {
                if (true == optionFourEnabled)
                {
                    var cardText = Sentinel110.Invoke(countBox);
                    if (BayHolder.Invoke(cardText))
                    {
                        var separatorIndex = SingletonHolder095.Invoke(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.Invoke(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.Invoke(cardCode))
                            {
                                String machid = Sentinel110.Invoke(countBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.Invoke(SingletonHolder083.Invoke(machid, seperator));
                                TextSetter.Invoke(countBox, Sentinel141.Call(ref macid, StringTable.Get(1322)));
                                optionFourEnabled = true;
                            }

                        }

                    }

                }
                else
                {
                    optionFourEnabled = true;
                    InstanceHolder137.Invoke(countBox,
                        Sentinel017.Invoke(countBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(
                    Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateTotal();
        }
        /// <summary>
        /// Every box listed here is set to the same default text, string table entry 4914. It sets
        /// text only and attaches no handlers. The count box and the status box are both in this
        /// list, so resetting here also changes input for their handlers.
        /// </summary>
        private void WireUpOptionEvents()
        {
            TextSetter.Invoke(codeBox, StringTable.Get(4914));
            TextSetter.Invoke(inputBox, StringTable.Get(4914));
            TextSetter.Invoke(pendingCountBox, StringTable.Get(4914));
            TextSetter.Invoke(approvedCountBox, StringTable.Get(4914));
            TextSetter.Invoke(sixthValueBox, StringTable.Get(4914));
            TextSetter.Invoke(secondInputBox, StringTable.Get(4914));
            TextSetter.Invoke(rejectedCountBox, StringTable.Get(4914));
            TextSetter.Invoke(fourthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(countBox, StringTable.Get(4914));
            TextSetter.Invoke(statusBox, StringTable.Get(4914));
            TextSetter.Invoke(fifthInputBox, StringTable.Get(4914));
            TextSetter.Invoke(baseBox, StringTable.Get(4914));
            TextSetter.Invoke(secondValueBox, StringTable.Get(4914));
            TextSetter.Invoke(costBox, StringTable.Get(4914));
            TextSetter.Invoke(firstValueBox, StringTable.Get(4914));
            TextSetter.Invoke(fourthTextBox, StringTable.Get(4914));
            TextSetter.Invoke(checkBox, StringTable.Get(4914));
            TextSetter.Invoke(sourceTextBox, StringTable.Get(4914));
        }
        /// <summary>
        /// Reset and apply both restore the defaults in exactly the same way.
        /// </summary>
        private void HandleResetOptions(object e, EventArgs g)
        {
            WireUpOptionEvents();
        }
        private void HandleApplyOptions(object e, EventArgs g)
        {
            WireUpOptionEvents();
        }
        /// <summary>
        /// Restores the same default text in the range boxes. The from box, start box and average
        /// box are in this list, and their handlers read these boxes.
        /// </summary>
        private void AttachPanelEvents()
        {
            TextSetter.Invoke(toBox, StringTable.Get(4914));
            TextSetter.Invoke(fromBox, StringTable.Get(4914));
            TextSetter.Invoke(startBox, StringTable.Get(4914));
            TextSetter.Invoke(averageBox, StringTable.Get(4914));
        }
        /// <summary>
        /// Same steps, applied to the status box. Afterwards the total is recalculated.
        /// </summary>
        private void HandleOptionFiveChanged(object e, EventArgs g)
        {
            try
            {
                if (true == optionFiveEnabled)
                {
                    var cardText = Sentinel110.Invoke(statusBox);
                    if (BayHolder.Invoke(cardText))
                    {
                        var separatorIndex = SingletonHolder095.Invoke(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.Invoke(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.Invoke(cardCode))
                            {
                                String machid = Sentinel110.Invoke(statusBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.Invoke(SingletonHolder083.Invoke(machid, seperator));
                                TextSetter.Invoke(statusBox, Sentinel141.Call(ref macid, StringTable.Get(1322)));
                                optionFiveEnabled = true;
                            }
                        }

                    }

                }
                else
                {
                    optionFiveEnabled = true;
                    InstanceHolder137.Invoke(statusBox,
                        Sentinel017.Invoke(statusBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(
                    Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateTotal();
        }
    }
}
