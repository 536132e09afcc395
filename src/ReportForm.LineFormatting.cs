/*
 * Six event handlers on ReportForm share one pattern, each tied to its own box and boolean field.
 * The field, mapped to 1 or 0 and compared with a Constants value, picks a branch. One branch
 * reads the box, screens it with BayHolder and may return early, parses it into a double through
 * SingletonHolder083 and StaticHolder130, reassigns the field, and writes a Sentinel141 result
 * back through TextSetter. The other branch reassigns the field and calls InstanceHolder137 on the
 * box. Exceptions go to Sentinel099 and are not rethrown. Every handler but ValidateFirstField2
 * then recomputes a total, so each boolean field carries state from one call of its handler to the
 * next.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class ReportForm : OfficeForm
    {
        /// <summary>
        /// Handles FinalBox, with FirstCheckEnabled as its branch selector; unlike the other five
        /// handlers it calls no Calculate method after the try block.
        /// </summary>
        private void ValidateFirstField2(object sender, System.EventArgs e)
        {
            try
            {
                // The bool becomes 1 or 0 and is compared with a stored integer, so the stored
                // value, not this line alone, decides which branch counts as enabled.
                if (((FirstCheckEnabled ? 1 : 0) != Constants.GetInt(102812)))
                {
                    // nv is used only for the screening and the index lookup below; the number
                    // itself is parsed from a second read of FinalBox.
                    string nv = Sentinel110.Invoke(FinalBox);
                    // This return leaves the whole method, so neither the flag update nor the
                    // catch block's message happens for input rejected here.
                    if (((BayHolder.Invoke(nv) ? 1 : 0) != Constants.GetInt(102816)))
                    {
                        return;
                    }

                    // cn is what SingletonHolder095 reports for a Constants-supplied character in
                    // nv; the check below compares it with another stored value before Sentinel034
                    // is given it.
                    int cn = SingletonHolder095.Invoke(nv, (char)Constants.GetInt(102820));
                    if (((cn == Constants.GetInt(102824) ? 1 : 0) == Constants.GetInt(102828)))
                    {
                        // Sentinel034 gets nv, cn shifted by a Constants offset and a third
                        // Constants value; BayHolder's return is not tested on this path, unlike
                        // the screening call above.
                        string ins = Sentinel034.Invoke(nv, (cn + Constants.GetInt(102832)), Constants.GetInt(102836));
                        BayHolder.Invoke(ins);
                    }

                    string text = Sentinel110.Invoke(FinalBox);
                    // The array handed to SingletonHolder083 gets its length and one assigned
                    // element from Constants; any other slots keep the default '\0' character.
                    char[] chars = new char[Constants.GetInt(102840)];
                    chars[Constants.GetInt(102844)] = (char)Constants.GetInt(102848);
                    // A failure in SingletonHolder083 or StaticHolder130 lands in the catch below
                    // before the flag is reassigned, so the flag keeps its old value.
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    // The flag is reassigned before TextSetter runs, so if writing the box causes
                    // this handler to run again, that call already sees the new value.
                    FirstCheckEnabled = Constants.GetInt(102852) != 0;
                    // value goes by ref to Sentinel141.Call with StringTable entry 1322, and the
                    // resulting string is handed to TextSetter for FinalBox.
                    TextSetter.Invoke(FinalBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    // On this branch nothing is read or parsed. InstanceHolder137 receives the
                    // box, Sentinel017's result for the same box, and a Constants value.
                    FirstCheckEnabled = Constants.GetInt(102856) != 0;
                    InstanceHolder137.Invoke(FinalBox, Sentinel017.Invoke(FinalBox), Constants.GetInt(102860));
                }
            }
            catch (System.Exception ae5)
            {
                // Sentinel099 gets Sentinel035's result for the exception and StringTable entry
                // 1337. The DialogResult is ignored and the handler then ends normally.
                System.Windows.Forms.DialogResult stArgs = Sentinel099.Call(Sentinel035.Invoke(ae5), StringTable.Get(1337));
            }

        }

        /// <summary>
        /// Same sequence as ValidateFirstField2, applied to AdjustedBox with SecondCheckEnabled and
        /// its own Constants keys, followed by CalculateFourthTotal.
        /// </summary>
        private void ValidateSecondField2(object sender, System.EventArgs e)
        {
            try
            {
                if (((SecondCheckEnabled ? 1 : 0) != Constants.GetInt(102864)))
                {
                    string bkDir = Sentinel110.Invoke(AdjustedBox);
                    // Returning here also skips CalculateFourthTotal, so a rejected entry does not
                    // make this call recompute that total.
                    if (((BayHolder.Invoke(bkDir) ? 1 : 0) != Constants.GetInt(102868)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.Invoke(bkDir, (char)Constants.GetInt(102872));
                    if (((num == Constants.GetInt(102876) ? 1 : 0) == Constants.GetInt(102880)))
                    {
                        string str = Sentinel034.Invoke(bkDir, (num + Constants.GetInt(102884)), Constants.GetInt(102888));
                        BayHolder.Invoke(str);
                    }

                    string text = Sentinel110.Invoke(AdjustedBox);
                    char[] chars = new char[Constants.GetInt(102892)];
                    chars[Constants.GetInt(102896)] = (char)Constants.GetInt(102900);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    SecondCheckEnabled = Constants.GetInt(102904) != 0;
                    TextSetter.Invoke(AdjustedBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    SecondCheckEnabled = Constants.GetInt(102908) != 0;
                    InstanceHolder137.Invoke(AdjustedBox, Sentinel017.Invoke(AdjustedBox), Constants.GetInt(102912));
                }
            }
            catch (System.Exception ae6)
            {
                System.Windows.Forms.DialogResult dr = Sentinel099.Call(Sentinel035.Invoke(ae6), StringTable.Get(1337));
            }

            // Runs after either branch and after a caught exception, so the total is recomputed
            // even when parsing failed; only the early return inside the try bypasses it.
            CalculateFourthTotal();
            return;
        }

        /// <summary>
        /// Same pattern for LineOneBox, but the branch flag is ShowReceipt; it finishes with
        /// CalculateThirdTotal.
        /// </summary>
        private void ValidateThirdField2(object sender, System.EventArgs e)
        {
            try
            {
                if (((ShowReceipt ? 1 : 0) != Constants.GetInt(102916)))
                {
                    string bkDir = Sentinel110.Invoke(LineOneBox);
                    // An early return here skips CalculateThirdTotal as well as the flag update.
                    if (((BayHolder.Invoke(bkDir) ? 1 : 0) != Constants.GetInt(102920)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.Invoke(bkDir, (char)Constants.GetInt(102924));
                    if (((num == Constants.GetInt(102928) ? 1 : 0) == Constants.GetInt(102932)))
                    {
                        string str = Sentinel034.Invoke(bkDir, (num + Constants.GetInt(102936)), Constants.GetInt(102940));
                        BayHolder.Invoke(str);
                    }

                    string text = Sentinel110.Invoke(LineOneBox);
                    char[] chars = new char[Constants.GetInt(102944)];
                    chars[Constants.GetInt(102948)] = (char)Constants.GetInt(102952);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    ShowReceipt = Constants.GetInt(102956) != 0;
                    TextSetter.Invoke(LineOneBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    ShowReceipt = Constants.GetInt(102960) != 0;
                    InstanceHolder137.Invoke(LineOneBox, Sentinel017.Invoke(LineOneBox), Constants.GetInt(102964));
                }
            }
            catch (System.Exception ae7)
            {
                System.Windows.Forms.DialogResult appDir = Sentinel099.Call(Sentinel035.Invoke(ae7), StringTable.Get(1337));
            }

            // ValidateFourthField, ValidateFifthField and ValidateSixthField also call
            // CalculateThirdTotal, so an edit in any of the four Line boxes recomputes the same
            // total.
            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Same pattern for LineTwoBox, with FourthCheckEnabled as the flag it reads and reassigns.
        /// </summary>
        private void ValidateFourthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((FourthCheckEnabled ? 1 : 0) != Constants.GetInt(102968)))
                {
                    string bkDir = Sentinel110.Invoke(LineTwoBox);
                    if (((BayHolder.Invoke(bkDir) ? 1 : 0) != Constants.GetInt(102972)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.Invoke(bkDir, (char)Constants.GetInt(102976));
                    // The outer comparison of the 1/0 result with a stored value lets that value
                    // decide whether a match of cn or a mismatch leads to Sentinel034.
                    if (((num == Constants.GetInt(102980) ? 1 : 0) == Constants.GetInt(102984)))
                    {
                        string str = Sentinel034.Invoke(bkDir, (num + Constants.GetInt(102988)), Constants.GetInt(102992));
                        BayHolder.Invoke(str);
                    }

                    string text = Sentinel110.Invoke(LineTwoBox);
                    char[] chars = new char[Constants.GetInt(102996)];
                    chars[Constants.GetInt(103000)] = (char)Constants.GetInt(103004);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    FourthCheckEnabled = Constants.GetInt(103008) != 0;
                    TextSetter.Invoke(LineTwoBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    // Like the other handlers, this branch writes no parsed number back. Only
                    // InstanceHolder137 touches LineTwoBox here.
                    FourthCheckEnabled = Constants.GetInt(103012) != 0;
                    InstanceHolder137.Invoke(LineTwoBox, Sentinel017.Invoke(LineTwoBox), Constants.GetInt(103016));
                }
            }
            catch (System.Exception ae8)
            {
                System.Windows.Forms.DialogResult backDir = Sentinel099.Call(Sentinel035.Invoke(ae8), StringTable.Get(1337));
            }

            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Same pattern for LineThreeBox, with FifthCheckEnabled as the flag.
        /// </summary>
        private void ValidateFifthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((FifthCheckEnabled ? 1 : 0) != Constants.GetInt(103020)))
                {
                    string bkDir = Sentinel110.Invoke(LineThreeBox);
                    if (((BayHolder.Invoke(bkDir) ? 1 : 0) != Constants.GetInt(103024)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.Invoke(bkDir, (char)Constants.GetInt(103028));
                    if (((num == Constants.GetInt(103032) ? 1 : 0) == Constants.GetInt(103036)))
                    {
                        string str = Sentinel034.Invoke(bkDir, (num + Constants.GetInt(103040)), Constants.GetInt(103044));
                        BayHolder.Invoke(str);
                    }

                    string text = Sentinel110.Invoke(LineThreeBox);
                    char[] chars = new char[Constants.GetInt(103048)];
                    chars[Constants.GetInt(103052)] = (char)Constants.GetInt(103056);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    // Reassigned only after the parse has succeeded, so a throwing parse leaves
                    // FifthCheckEnabled unchanged for the next call.
                    FifthCheckEnabled = Constants.GetInt(103060) != 0;
                    TextSetter.Invoke(LineThreeBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    FifthCheckEnabled = Constants.GetInt(103064) != 0;
                    InstanceHolder137.Invoke(LineThreeBox, Sentinel017.Invoke(LineThreeBox), Constants.GetInt(103068));
                }
            }
            catch (System.Exception ae9)
            {
                System.Windows.Forms.DialogResult bkFile = Sentinel099.Call(Sentinel035.Invoke(ae9), StringTable.Get(1337));
            }

            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Same pattern for LineFourBox, with ShowFooter as the flag it reads and reassigns.
        /// </summary>
        private void ValidateSixthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((ShowFooter ? 1 : 0) != Constants.GetInt(103072)))
                {
                    string bkDir = Sentinel110.Invoke(LineFourBox);
                    if (((BayHolder.Invoke(bkDir) ? 1 : 0) != Constants.GetInt(103076)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.Invoke(bkDir, (char)Constants.GetInt(103080));
                    if (((num == Constants.GetInt(103084) ? 1 : 0) == Constants.GetInt(103088)))
                    {
                        string str = Sentinel034.Invoke(bkDir, (num + Constants.GetInt(103092)), Constants.GetInt(103096));
                        BayHolder.Invoke(str);
                    }

                    string text = Sentinel110.Invoke(LineFourBox);
                    char[] chars = new char[Constants.GetInt(103100)];
                    chars[Constants.GetInt(103104)] = (char)Constants.GetInt(103108);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(text, chars));
                    ShowFooter = Constants.GetInt(103112) != 0;
                    TextSetter.Invoke(LineFourBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    ShowFooter = Constants.GetInt(103116) != 0;
                    InstanceHolder137.Invoke(LineFourBox, Sentinel017.Invoke(LineFourBox), Constants.GetInt(103120));
                }
            }
            catch (System.Exception ae10)
            {
                // As in the other handlers, the failure is reported and swallowed, and control
                // continues to CalculateThirdTotal.
                System.Windows.Forms.DialogResult bkDatabase = Sentinel099.Call(Sentinel035.Invoke(ae10), StringTable.Get(1337));
            }

            CalculateThirdTotal();
            return;
        }
    }
}
