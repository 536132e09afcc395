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
                    var cardText = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fromBox);
                    if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardText))
                    {
                        var separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(cardText, '|');
                        // The separator must sit at index 14 or later, so the part before it has
                        // at least fourteen characters. A shorter prefix, or no separator at all,
                        // leaves the text as it is.
                        if (separatorIndex > 13)
                        {
                            // The thirteen characters right after the separator are taken here
                            // only to check that a code follows it. The number that gets formatted
                            // comes from the full box text read again below.
                            var cardCode = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardCode))
                            {
                                String machid = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fromBox);
                                char[] seperator = { '|' };
                                // The box text is split on the same separator used in the index
                                // check above, and the result is parsed into a double. Text that
                                // will not parse raises an exception that the catch block below
                                // handles.
                                double macid = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(machid, seperator));
                                // The parsed number is written back into the same box, formatted
                                // with the pattern from string table entry 1322.
                                TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fromBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref macid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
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
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(fromBox,
                        Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(fromBox), 0);

                }

            }
            catch (Exception ex)
            {
                // Any failure while reading, parsing or formatting is shown to the user instead of
                // being thrown. The recalculation after the try block still runs, so totals stay
                // in step with whatever the box now holds.
                DialogResult result = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(
                    Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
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
                    var cardText = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(startBox);
                    if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardText))
                    {
                        var separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardCode))
                            {
                                String machid = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(startBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(machid, seperator));
                                TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(startBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref macid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                                optionTwoEnabled = true;

                            }
                        }
                    }

                }
                else
                {
                    optionTwoEnabled = true;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(startBox,
                        Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(startBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(
                    Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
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
                    var cardText = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(averageBox);
                    if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardText))
                    {
                        var separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardCode))
                            {
                                String machid = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(averageBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(machid, seperator));
                                TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(averageBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref macid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                                optionThreeEnabled = true;
                            }
                        }

                    }

                }
                else
                {
                    optionThreeEnabled = true;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(averageBox,
                        Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(averageBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(
                    Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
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
                    var cardText = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(countBox);
                    if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardText))
                    {
                        var separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardCode))
                            {
                                String machid = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(countBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(machid, seperator));
                                TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(countBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref macid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                                optionFourEnabled = true;
                            }

                        }

                    }

                }
                else
                {
                    optionFourEnabled = true;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(countBox,
                        Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(countBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(
                    Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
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
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(codeBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(inputBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(pendingCountBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(approvedCountBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(sixthValueBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(secondInputBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(rejectedCountBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fourthInputBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(countBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(statusBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fifthInputBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(baseBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(secondValueBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(costBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(firstValueBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fourthTextBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(checkBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(sourceTextBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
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
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(toBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fromBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(startBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
            TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(averageBox, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(4914));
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
                    var cardText = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(statusBox);
                    if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardText))
                    {
                        var separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(cardText, '|');
                        if (separatorIndex > 13)
                        {
                            var cardCode = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(cardText,
                                separatorIndex + 1, 13);
                            if (BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(cardCode))
                            {
                                String machid = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(statusBox);
                                char[] seperator = { '|' };
                                double macid = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(machid, seperator));
                                TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(statusBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref macid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                                optionFiveEnabled = true;
                            }
                        }

                    }

                }
                else
                {
                    optionFiveEnabled = true;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(statusBox,
                        Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(statusBox), 0);

                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(
                    Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            CalculateTotal();
        }
    }
}
