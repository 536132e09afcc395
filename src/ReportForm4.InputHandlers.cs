/*
 * Event handlers for ReportForm4 that re-read numeric input boxes, write them back re-formatted
 * and start recalculations, plus two key-press filters and a refresh of two labels from dataGrid.
 * The four Validate handlers share one pattern, each tied to its own box and its own Enabled flag
 * property. A constant decides which of two branches runs, and each branch assigns a new value to
 * the flag. Failures in the Validate handlers are shown in a dialog and swallowed, while
 * RefreshSummary swallows them silently.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm4 : OfficeForm
    {
        /// <summary>
        /// Works on codeBox and FirstValueEnabled. One branch resets the flag and passes codeBox,
        /// plus a value read from it through Sentinel017, to InstanceHolder137. The other branch
        /// reads the text, checks it, parses it and writes it back. Because the early return sits
        /// inside the try, it skips ComputeTotal at the end, while a caught exception does not.
        /// </summary>
        private void ValidateFirstValue(object sender, EventArgs args)
        {
            try
            {
                string info;
                int index;
                string tail;
                double d;

                if ((FirstValueEnabled ? 1 : 0) == Constants.Get(60088))
                {
                    FirstValueEnabled = Constants.Get(60132) != 0;
                    InstanceHolder137.Invoke(codeBox, Sentinel017.Invoke(codeBox), Constants.Get(60136));
                }
                else
                {
                    info = Sentinel110.Invoke(codeBox);
                    // When BayHolder.Call gives a result other than the constant, the handler
                    // leaves at once, so the box keeps whatever was typed and ComputeTotal does
                    // not run.
                    if ((BayHolder.Call(info) ? 1 : 0) != Constants.Get(60092))
                    {
                        return;
                    }

                    // The tail after the character found by SingletonHolder095 is cut out only
                    // when the index comparison matches the second constant. The start of the tail
                    // is the index plus a constant offset.
                    index = SingletonHolder095.Invoke(info, (char)Constants.Get(60096));
                    if ((index == Constants.Get(60100) ? 1 : 0) == Constants.Get(60104))
                    {
                        tail = Sentinel034.Invoke(info, index + Constants.Get(60108), Constants.Get(60112));
                        // The result of this second BayHolder.Call is not stored, so it cannot
                        // stop the steps below.
                        BayHolder.Call(tail);
                    }

                    // The text is read from codeBox a second time instead of reusing info.
                    string text = Sentinel110.Invoke(codeBox);
                    // Both the length of the char array and the character stored in it come from
                    // constants. The array and the text go to SingletonHolder083, and that result
                    // becomes the double d through StaticHolder130.
                    char[] distinct = new char[Constants.Get(60116)];
                    distinct[Constants.Get(60120)] = (char)Constants.Get(60124);
                    d = StaticHolder130.Call(SingletonHolder083.Invoke(text, distinct));
                    // The flag is set only after a parse has succeeded. If StaticHolder130 throws,
                    // the flag keeps its old value.
                    FirstValueEnabled = Constants.Get(60128) != 0;
                    // d is passed by reference, together with string 1322, to Sentinel141. Its
                    // result replaces the box contents, so the box shows the rebuilt number rather
                    // than the raw input.
                    TextSetter.Invoke(codeBox, Sentinel141.Call(ref d, StringTable.Get(1322)));
                }
            }
            catch (Exception ex)
            {
                // Only the text taken from ex by Sentinel035 is shown, and the dialog answer is
                // never read.
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

            ComputeTotal();
        }

        /// <summary>
        /// Same steps as ValidateFirstValue, applied to secondValueBox and SecondValueEnabled with
        /// their own constants, ending in ComputeStatistics.
        /// </summary>
        private void ValidateSecondValue(object sender, EventArgs args)
        {
            try
            {
                string info;
                int index;
                string tail;
                double d;

                if ((SecondValueEnabled ? 1 : 0) == Constants.Get(60140))
                {
                    SecondValueEnabled = Constants.Get(60184) != 0;
                    InstanceHolder137.Invoke(secondValueBox, Sentinel017.Invoke(secondValueBox), Constants.Get(60188));
                }
                else
                {
                    info = Sentinel110.Invoke(secondValueBox);
                    if ((BayHolder.Call(info) ? 1 : 0) != Constants.Get(60144))
                    {
                        return;
                    }

                    index = SingletonHolder095.Invoke(info, (char)Constants.Get(60148));
                    if ((index == Constants.Get(60152) ? 1 : 0) == Constants.Get(60156))
                    {
                        tail = Sentinel034.Invoke(info, index + Constants.Get(60160), Constants.Get(60164));
                        BayHolder.Call(tail);
                    }

                    string text = Sentinel110.Invoke(secondValueBox);
                    char[] distinct = new char[Constants.Get(60168)];
                    distinct[Constants.Get(60172)] = (char)Constants.Get(60176);
                    d = StaticHolder130.Call(SingletonHolder083.Invoke(text, distinct));
                    SecondValueEnabled = Constants.Get(60180) != 0;
                    TextSetter.Invoke(secondValueBox, Sentinel141.Call(ref d, StringTable.Get(1322)));
                }
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

            ComputeStatistics();
        }

        /// <summary>
        /// Same steps, applied to FourthResultBox and ThirdValueEnabled. No recalculation follows
        /// the try, so this handler only updates the box itself.
        /// </summary>
        private void ValidateThirdValue2(object sender, EventArgs args)
        {
            try
            {
                string info;
                int index;
                string tail;
                double d;

                if ((ThirdValueEnabled ? 1 : 0) == Constants.Get(60192))
                {
                    ThirdValueEnabled = Constants.Get(60236) != 0;
                    InstanceHolder137.Invoke(FourthResultBox, Sentinel017.Invoke(FourthResultBox), Constants.Get(60240));
                }
                else
                {
                    info = Sentinel110.Invoke(FourthResultBox);
                    if ((BayHolder.Call(info) ? 1 : 0) != Constants.Get(60196))
                    {
                        return;
                    }

                    index = SingletonHolder095.Invoke(info, (char)Constants.Get(60200));
                    if ((index == Constants.Get(60204) ? 1 : 0) == Constants.Get(60208))
                    {
                        tail = Sentinel034.Invoke(info, index + Constants.Get(60212), Constants.Get(60216));
                        BayHolder.Call(tail);
                    }

                    string text = Sentinel110.Invoke(FourthResultBox);
                    char[] distinct = new char[Constants.Get(60220)];
                    distinct[Constants.Get(60224)] = (char)Constants.Get(60228);
                    d = StaticHolder130.Call(SingletonHolder083.Invoke(text, distinct));
                    ThirdValueEnabled = Constants.Get(60232) != 0;
                    TextSetter.Invoke(FourthResultBox, Sentinel141.Call(ref d, StringTable.Get(1322)));
                }
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Both labels are filled through the same call chain on dataGrid, which differs only in
        /// the constant passed to StaticHolder37. The catch is empty. If the first read throws,
        /// neither label changes and ClearFields is skipped. If the second read throws,
        /// firstValueLabel has already been updated.
        /// </summary>
        private void RefreshSummary(object sender, EventArgs args)
        {
            try
            {
                string firstValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(60244))));
                TextSetter.Invoke(firstValueLabel, firstValue);
                string toValue = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(dataGrid)), Constants.Get(60248))));
                TextSetter.Invoke(labelTo, toValue);
                ClearFields();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs CalculateFourthResult with no validation of the boxes.
        /// </summary>
        private void OnRecalculateClick(object sender, EventArgs args)
        {
            CalculateFourthResult();
        }

        /// <summary>
        /// Gives the first value's change event the same recalculation that ValidateFirstValue runs
        /// at its end.
        /// </summary>
        private void OnFirstValueChanged(object sender, EventArgs args)
        {
            ComputeTotal();
        }

        /// <summary>
        /// Runs CalculateFirstResult and nothing else.
        /// </summary>
        private void OnResetClick(object sender, EventArgs args)
        {
            CalculateFirstResult();
        }

        /// <summary>
        /// Key filter for InputB that works in two stages on the character from Sentinel070. Each
        /// stage either returns early or lets control pass on. Only when both stages pass does it
        /// show the message box and hand args to LichenHolder with a constant flag.
        /// </summary>
        private void DecimalKeyPress(object sender, KeyPressEventArgs args)
        {
            char separator = (char)Constants.Get(60252);
            // Stage one: if Sentinel049 accepts the character, the constant 60260 decides the
            // result. Otherwise the result of Sentinel087 is compared with a constant.
            bool check = (Sentinel049.Call(Sentinel070.Invoke(args))
                    ? Constants.Get(60260)
                    : ((Sentinel087.Call(Sentinel070.Invoke(args)) ? 1 : 0) == Constants.Get(60256) ? 1 : 0)
                ) != 0;
            if (!check)
            {
                return;
            }

            // Stage two: any character other than the separator takes a constant. The separator
            // itself is checked against InputB's current text through InstanceHolder075, so the
            // outcome depends on what the box already holds.
            check = (Sentinel070.Invoke(args) != separator
                    ? Constants.Get(60272)
                    : ((InstanceHolder075.Invoke(Sentinel110.Invoke(InputB), Sentinel050.Call(ref separator)) == Constants.Get(60264) ? 1 : 0) == Constants.Get(60268) ? 1 : 0)
                ) != 0;
            if (!check)
            {
                return;
            }

            // The answer is not read, so the later LichenHolder call runs whichever button is
            // picked.
            DialogResult answer = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(60276));
            LichenHolder.Invoke(args, Constants.Get(60280) != 0);
        }

        /// <summary>
        /// The same two-stage filter as DecimalKeyPress, except that the separator test looks at
        /// rateBox's text and every value comes from its own constants.
        /// </summary>
        private void ThousandsKeyPress(object sender, KeyPressEventArgs args)
        {
            char separator = (char)Constants.Get(60284);
            bool check = (Sentinel049.Call(Sentinel070.Invoke(args))
                    ? Constants.Get(60292)
                    : ((Sentinel087.Call(Sentinel070.Invoke(args)) ? 1 : 0) == Constants.Get(60288) ? 1 : 0)
                ) != 0;
            if (!check)
            {
                return;
            }

            check = (Sentinel070.Invoke(args) != separator
                    ? Constants.Get(60304)
                    : ((InstanceHolder075.Invoke(Sentinel110.Invoke(rateBox), Sentinel050.Call(ref separator)) == Constants.Get(60296) ? 1 : 0) == Constants.Get(60300) ? 1 : 0)
                ) != 0;
            if (!check)
            {
                return;
            }

            DialogResult answer = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(60308));
            LichenHolder.Invoke(args, Constants.Get(60312) != 0);
        }

        /// <summary>
        /// Same steps as the other Validate handlers, applied to InputEta and FourthValueEnabled.
        /// </summary>
        private void ValidateFourthValue2(object sender, EventArgs args)
        {
            try
            {
                string info;
                int index;
                string tail;
                double d;

                if ((FourthValueEnabled ? 1 : 0) == Constants.Get(60316))
                {
                    FourthValueEnabled = Constants.Get(60360) != 0;
                    InstanceHolder137.Invoke(InputEta, Sentinel017.Invoke(InputEta), Constants.Get(60364));
                }
                else
                {
                    info = Sentinel110.Invoke(InputEta);
                    if ((BayHolder.Call(info) ? 1 : 0) != Constants.Get(60320))
                    {
                        return;
                    }

                    index = SingletonHolder095.Invoke(info, (char)Constants.Get(60324));
                    if ((index == Constants.Get(60328) ? 1 : 0) == Constants.Get(60332))
                    {
                        tail = Sentinel034.Invoke(info, index + Constants.Get(60336), Constants.Get(60340));
                        BayHolder.Call(tail);
                    }

                    string text = Sentinel110.Invoke(InputEta);
                    char[] distinct = new char[Constants.Get(60344)];
                    distinct[Constants.Get(60348)] = (char)Constants.Get(60352);
                    d = StaticHolder130.Call(SingletonHolder083.Invoke(text, distinct));
                    FourthValueEnabled = Constants.Get(60356) != 0;
                    TextSetter.Invoke(InputEta, Sentinel141.Call(ref d, StringTable.Get(1322)));
                }
            }
            catch (Exception ex)
            {
                DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

            // Runs after either branch and after a caught exception, but not when the BayHolder
            // check returns early.
            CalculateThirdResult();
        }
    }
}
