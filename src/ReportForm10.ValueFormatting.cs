/*
 * Six handlers with the EventHandler signature each work on one text box and its own bool flag.
 * The flag, as 0 or 1, is compared with a constant to choose between two branches. The first
 * branch reformats the box's text as a number, and the second calls InstanceHolder137 on the box.
 * Both branches write the flag, so the branch one call takes depends on the flag the previous call
 * left. The first five handlers then call CalculateTotal, and the sixth calls CalculateSubtotal.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Its effects are the rewritten firstBox text, the new FirstValueEnabled value and the
        /// recalculated total. Any exception inside the try is shown through Sentinel099, and the
        /// total is still recalculated afterwards.
        /// </summary>
        private void ValidateFirstValue(object e, EventArgs g)
        {
            try
            {
                // The bool is mapped to 1 or 0 so it can be compared with the integer from
                // Constants.Get. Which flag value leads into this branch depends only on that
                // constant.
                if ((FirstValueEnabled ? 1 : 0) != Constants.Get(12744))
                {
                    string l = Sentinel110.Invoke(firstBox);
                    // When BayHolder.Call's result, as 0 or 1, differs from the constant, the
                    // method returns from inside the try. There is no finally, so CalculateTotal
                    // is skipped on this path and FirstValueEnabled keeps its old value.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(12748))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(12752));
                    if ((i == Constants.Get(12756) ? 1 : 0) == Constants.Get(12760))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(12764), Constants.Get(12768));
                    }
                    // The text is read a second time here, and this second read, not l, feeds the
                    // conversion to a double.
                    string t = Sentinel110.Invoke(firstBox);
                    // The length, index and content of this char array all come from
                    // Constants.Get. The array is passed with the text to SingletonHolder083, and
                    // StaticHolder130.Call turns that result into n.
                    char[] k = new char[Constants.Get(12772)];
                    k[Constants.Get(12776)] = (char)Constants.Get(12780);
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    // The flag is written only after the conversion returns. If the conversion
                    // throws, control goes to the catch and the flag is left unchanged.
                    FirstValueEnabled = Constants.Get(12784) != 0;
                    // n is passed by ref to Sentinel141.Call with format entry 1322, and the
                    // returned string replaces firstBox's text.
                    TextSetter.Invoke(firstBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    // This branch also sets the flag from a constant. It passes firstBox, the
                    // value Sentinel017 returns for firstBox, and a constant to InstanceHolder137.
                    FirstValueEnabled = Constants.Get(12788) != 0;
                    InstanceHolder137.Invoke(firstBox, Sentinel017.Invoke(firstBox), Constants.Get(12792));
                }
            }
            catch (Exception a)
            {
                // The exception goes through Sentinel035 and is shown with StringTable entry 1337.
                // It is not rethrown, so the caller never sees the failure.
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            // Runs after either branch or after the catch, but not after the early return.
            CalculateTotal();
        }

        /// <summary>
        /// The same steps as ValidateFirstValue, but reading and writing firstValueBox and toggling
        /// SecondValueEnabled, with its own block of constants.
        /// </summary>
        private void ValidateSecondValue(object e, EventArgs g)
        {
            try
            {
                if ((SecondValueEnabled ? 1 : 0) != Constants.Get(12796))
                {
                    string l = Sentinel110.Invoke(firstValueBox);
                    // Returning here also skips CalculateTotal and leaves SecondValueEnabled
                    // unchanged.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(12800))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(12804));
                    if ((i == Constants.Get(12808) ? 1 : 0) == Constants.Get(12812))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(12816), Constants.Get(12820));
                    }
                    string t = Sentinel110.Invoke(firstValueBox);
                    char[] k = new char[Constants.Get(12824)];
                    k[Constants.Get(12828)] = (char)Constants.Get(12832);
                    // The conversion works on the second read of firstValueBox. The flag below is
                    // written only if this conversion does not throw.
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    SecondValueEnabled = Constants.Get(12836) != 0;
                    TextSetter.Invoke(firstValueBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    SecondValueEnabled = Constants.Get(12840) != 0;
                    InstanceHolder137.Invoke(firstValueBox, Sentinel017.Invoke(firstValueBox), Constants.Get(12844));
                }
            }
            catch (Exception a)
            {
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            CalculateTotal();
        }

        /// <summary>
        /// The same sequence, working on secondValueBox and ThirdValueEnabled.
        /// </summary>
        private void ValidateThirdValue(object e, EventArgs g)
        {
            try
            {
                if ((ThirdValueEnabled ? 1 : 0) != Constants.Get(12848))
                {
                    string l = Sentinel110.Invoke(secondValueBox);
                    // An early return here leaves the total unrecalculated, unlike the exception
                    // path, which still reaches CalculateTotal.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(12852))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(12856));
                    if ((i == Constants.Get(12860) ? 1 : 0) == Constants.Get(12864))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(12868), Constants.Get(12872));
                    }
                    string t = Sentinel110.Invoke(secondValueBox);
                    char[] k = new char[Constants.Get(12876)];
                    k[Constants.Get(12880)] = (char)Constants.Get(12884);
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    ThirdValueEnabled = Constants.Get(12888) != 0;
                    // The formatted result replaces secondValueBox's text, using the same format
                    // entry 1322 as the other handlers.
                    TextSetter.Invoke(secondValueBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    ThirdValueEnabled = Constants.Get(12892) != 0;
                    InstanceHolder137.Invoke(secondValueBox, Sentinel017.Invoke(secondValueBox), Constants.Get(12896));
                }
            }
            catch (Exception a)
            {
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            CalculateTotal();
        }

        /// <summary>
        /// The same sequence, working on fourthValueBox and FourthValueEnabled.
        /// </summary>
        private void ValidateFourthValue(object e, EventArgs g)
        {
            try
            {
                if ((FourthValueEnabled ? 1 : 0) != Constants.Get(12900))
                {
                    string l = Sentinel110.Invoke(fourthValueBox);
                    // Returning from inside the try skips both the catch and CalculateTotal.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(12904))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(12908));
                    if ((i == Constants.Get(12912) ? 1 : 0) == Constants.Get(12916))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(12920), Constants.Get(12924));
                    }
                    string t = Sentinel110.Invoke(fourthValueBox);
                    char[] k = new char[Constants.Get(12928)];
                    k[Constants.Get(12932)] = (char)Constants.Get(12936);
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    FourthValueEnabled = Constants.Get(12940) != 0;
                    TextSetter.Invoke(fourthValueBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    FourthValueEnabled = Constants.Get(12944) != 0;
                    // The reset path for fourthValueBox, driven by Sentinel017's value for that
                    // box and a constant.
                    InstanceHolder137.Invoke(fourthValueBox, Sentinel017.Invoke(fourthValueBox), Constants.Get(12948));
                }
            }
            catch (Exception a)
            {
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            CalculateTotal();
        }

        /// <summary>
        /// The same sequence, working on discountBox and FifthValueEnabled.
        /// </summary>
        private void ValidateFifthValue(object e, EventArgs g)
        {
            try
            {
                if ((FifthValueEnabled ? 1 : 0) != Constants.Get(12952))
                {
                    string l = Sentinel110.Invoke(discountBox);
                    // Returning here skips CalculateTotal, so the total keeps reflecting the
                    // previous contents of discountBox.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(12956))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(12960));
                    if ((i == Constants.Get(12964) ? 1 : 0) == Constants.Get(12968))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(12972), Constants.Get(12976));
                    }
                    string t = Sentinel110.Invoke(discountBox);
                    char[] k = new char[Constants.Get(12980)];
                    k[Constants.Get(12984)] = (char)Constants.Get(12988);
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    FifthValueEnabled = Constants.Get(12992) != 0;
                    // The text written back to discountBox comes from the converted double n
                    // formatted with entry 1322.
                    TextSetter.Invoke(discountBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    FifthValueEnabled = Constants.Get(12996) != 0;
                    InstanceHolder137.Invoke(discountBox, Sentinel017.Invoke(discountBox), Constants.Get(13000));
                }
            }
            catch (Exception a)
            {
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            CalculateTotal();
        }

        /// <summary>
        /// The same sequence, working on sixthValueBox and SixthValueEnabled. It differs from the
        /// other five only in its final call.
        /// </summary>
        private void ValidateSixthValue(object e, EventArgs g)
        {
            try
            {
                if ((SixthValueEnabled ? 1 : 0) != Constants.Get(13004))
                {
                    string l = Sentinel110.Invoke(sixthValueBox);
                    // An early return here skips CalculateSubtotal.
                    if ((BayHolder.Call(l) ? 1 : 0) != Constants.Get(13008))
                    {
                        return;
                    }
                    int i = SingletonHolder095.Invoke(l, (char)Constants.Get(13012));
                    if ((i == Constants.Get(13016) ? 1 : 0) == Constants.Get(13020))
                    {
                        string d = Sentinel034.Invoke(l, i + Constants.Get(13024), Constants.Get(13028));
                    }
                    string t = Sentinel110.Invoke(sixthValueBox);
                    char[] k = new char[Constants.Get(13032)];
                    k[Constants.Get(13036)] = (char)Constants.Get(13040);
                    double n = StaticHolder130.Call(SingletonHolder083.Invoke(t, k));
                    SixthValueEnabled = Constants.Get(13044) != 0;
                    TextSetter.Invoke(sixthValueBox, Sentinel141.Call(ref n, StringTable.Get(1322)));
                }
                else
                {
                    SixthValueEnabled = Constants.Get(13048) != 0;
                    InstanceHolder137.Invoke(sixthValueBox, Sentinel017.Invoke(sixthValueBox), Constants.Get(13052));
                }
            }
            catch (Exception a)
            {
                DialogResult d = Sentinel099.Call(Sentinel035.Invoke(a), StringTable.Get(1337));
            }
            // Unlike the other five handlers, this one ends with CalculateSubtotal rather than
            // CalculateTotal.
            CalculateSubtotal();
        }
    }
}
