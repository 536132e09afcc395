using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class ReportForm : OfficeForm
    {
        /// <summary>
        /// Toggle handler for FinalBox. Each call flips FirstCheckEnabled, so calls alternate
        /// between the validate-and-reformat branch and the reset branch. Unlike the handlers
        /// below, it recalculates no total afterwards.
        /// </summary>
        private void ValidateFirstField2(object sender, System.EventArgs e)
        {
            try
            {
                // The flag is compared as 0/1 against a constant, so which branch counts as "on"
                // depends on that constant and not on the flag name.
                if (((FirstCheckEnabled ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102812)))
                {
                    // Read the current text once for the check. The text is read again further
                    // down, after the optional check on a substring.
                    string nv = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(FinalBox);
                    // If the check on the raw text fails, the handler returns from inside the try.
                    // The flag stays unchanged, so the next call runs this same branch again.
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(nv) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102816)))
                    {
                        return;
                    }

                    // Position of a single character in the text. That position decides whether
                    // the substring check below runs.
                    int cn = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(nv, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102820));
                    if (((cn == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102824) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102828)))
                    {
                        // The substring starts just past the found character, offset by a
                        // constant, with a constant length. Changing either constant changes which
                        // part of the text gets checked.
                        string ins = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(nv, (cn + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102832)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102836));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(ins);
                    }

                    // Re-read the box so the parse works on the text as it is now, not on the copy
                    // taken before the checks.
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(FinalBox);
                    // A one-element separator array. The parse below only sees the text after it
                    // has been split on this one character.
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102840)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102844)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102848);
                    // Any exception from the split or the conversion to double goes to the catch
                    // below. The flag has not been flipped yet at that point, so the box keeps its
                    // raw text.
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // The flag is flipped before the box text is written. If writing the text
                    // raises this handler again, that call takes the reset branch instead of
                    // validating the reformatted text.
                    FirstCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102852) != 0;
                    // Every field uses the same format string (entry 1322), so the six boxes
                    // display numbers identically. `value` is passed by ref, so the formatter may
                    // change it.
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(FinalBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    // Reset pass: flip the flag back so the next call validates again.
                    FirstCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102856) != 0;
                    // Adjust the box using its own current state plus a constant. Every handler
                    // uses the same call, each with its own constant.
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(FinalBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(FinalBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102860));
                }
            }
            catch (System.Exception ae5)
            {
                // Any failure in either branch is shown to the user as a message built from the
                // exception, with caption entry 1337. The handler does not rethrow.
                System.Windows.Forms.DialogResult stArgs = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae5), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

        }

        /// <summary>
        /// Toggle handler for AdjustedBox, driven by SecondCheckEnabled. It follows the same
        /// pattern as the FinalBox handler but ends by recalculating the fourth total.
        /// </summary>
        private void ValidateSecondField2(object sender, System.EventArgs e)
        {
            try
            {
                if (((SecondCheckEnabled ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102864)))
                {
                    string bkDir = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(AdjustedBox);
                    // Returning here also skips CalculateFourthTotal, because the return leaves
                    // the method before the call after the try.
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(bkDir) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102868)))
                    {
                        return;
                    }

                    int num = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102872));
                    if (((num == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102876) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102880)))
                    {
                        string str = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (num + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102884)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102888));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(str);
                    }

                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(AdjustedBox);
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102892)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102896)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102900);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // Flip the flag before writing, for the same re-entry reason as in the first
                    // handler.
                    SecondCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102904) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(AdjustedBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    SecondCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102908) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(AdjustedBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(AdjustedBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102912));
                }
            }
            catch (System.Exception ae6)
            {
                // The error is reported and execution falls through, so the total is still
                // recalculated after a failed parse.
                System.Windows.Forms.DialogResult dr = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae6), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

            // Runs after both a successful pass and a caught error. It runs on every path except
            // the early return.
            CalculateFourthTotal();
            return;
        }

        /// <summary>
        /// Toggle handler for LineOneBox. Its toggle is the ShowReceipt property, not a dedicated
        /// check flag, so each call also flips whatever else reads ShowReceipt.
        /// </summary>
        private void ValidateThirdField2(object sender, System.EventArgs e)
        {
            try
            {
                if (((ShowReceipt ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102916)))
                {
                    string bkDir = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineOneBox);
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(bkDir) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102920)))
                    {
                        // An early return leaves ShowReceipt unchanged and skips
                        // CalculateThirdTotal.
                        return;
                    }

                    int num = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102924));
                    if (((num == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102928) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102932)))
                    {
                        string str = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (num + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102936)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102940));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(str);
                    }

                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineOneBox);
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102944)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102948)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102952);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // This assignment changes ShowReceipt as a side effect of validating the
                    // field.
                    ShowReceipt = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102956) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(LineOneBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    // The reset pass flips ShowReceipt back as well.
                    ShowReceipt = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102960) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(LineOneBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(LineOneBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102964));
                }
            }
            catch (System.Exception ae7)
            {
                System.Windows.Forms.DialogResult appDir = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae7), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

            // LineOneBox through LineFourBox all feed CalculateThirdTotal. A change to any of them
            // recomputes the same total.
            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Toggle handler for LineTwoBox, driven by FourthCheckEnabled.
        /// </summary>
        private void ValidateFourthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((FourthCheckEnabled ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102968)))
                {
                    string bkDir = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineTwoBox);
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(bkDir) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102972)))
                    {
                        // An early return skips the total recalculation and leaves the flag as it
                        // was.
                        return;
                    }

                    int num = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102976));
                    if (((num == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102980) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102984)))
                    {
                        string str = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (num + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102988)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102992));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(str);
                    }

                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineTwoBox);
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(102996)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103000)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103004);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // The flag flips only after a successful parse, so a parse failure leaves the
                    // next call on this branch.
                    FourthCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103008) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(LineTwoBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    FourthCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103012) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(LineTwoBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(LineTwoBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103016));
                }
            }
            catch (System.Exception ae8)
            {
                System.Windows.Forms.DialogResult backDir = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae8), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

            // Runs after both a successful pass and a caught error, so the total may reflect a box
            // that still holds unparsed text.
            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Toggle handler for LineThreeBox, driven by FifthCheckEnabled. It has the same shape as
        /// the other line handlers.
        /// </summary>
        private void ValidateFifthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((FifthCheckEnabled ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103020)))
                {
                    string bkDir = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineThreeBox);
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(bkDir) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103024)))
                    {
                        // An early return skips the total recalculation and leaves the flag
                        // unchanged.
                        return;
                    }

                    int num = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103028));
                    if (((num == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103032) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103036)))
                    {
                        string str = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (num + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103040)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103044));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(str);
                    }

                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineThreeBox);
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103048)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103052)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103056);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // Flip the flag before writing the formatted text.
                    FifthCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103060) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(LineThreeBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    FifthCheckEnabled = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103064) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(LineThreeBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(LineThreeBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103068));
                }
            }
            catch (System.Exception ae9)
            {
                System.Windows.Forms.DialogResult bkFile = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae9), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

            // Runs after both a successful pass and a caught error.
            CalculateThirdTotal();
            return;
        }

        /// <summary>
        /// Toggle handler for LineFourBox. Its toggle is the ShowFooter property, so validating
        /// this field also flips ShowFooter for anything else that reads it.
        /// </summary>
        private void ValidateSixthField(object sender, System.EventArgs e)
        {
            try
            {
                if (((ShowFooter ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103072)))
                {
                    string bkDir = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineFourBox);
                    if (((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(bkDir) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103076)))
                    {
                        // An early return leaves ShowFooter unchanged and skips
                        // CalculateThirdTotal.
                        return;
                    }

                    int num = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103080));
                    if (((num == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103084) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103088)))
                    {
                        string str = Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(bkDir, (num + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103092)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103096));
                        BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(str);
                    }

                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(LineFourBox);
                    char[] chars = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103100)];
                    chars[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103104)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103108);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(text, chars));
                    // This assignment changes ShowFooter as a side effect of validating the field.
                    ShowFooter = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103112) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(LineFourBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    // The reset pass flips ShowFooter back.
                    ShowFooter = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103116) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(LineFourBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(LineFourBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(103120));
                }
            }
            catch (System.Exception ae10)
            {
                System.Windows.Forms.DialogResult bkDatabase = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ae10), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }

            // Runs after both a successful pass and a caught error.
            CalculateThirdTotal();
            return;
        }
    }
}
