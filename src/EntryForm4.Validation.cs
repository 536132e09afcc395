/*
 * Validates and reformats the two time boxes of EntryForm4 and gathers validation messages for the
 * form. ValidateFirstBox and ValidateSecondBox are event handlers with identical steps: the first
 * works on EndTimeBox with AllowDelete as its flag, the second on StartTimeBox with AllowPrint.
 * Each handler either rewrites its box from a parsed double or takes a second path, then calls
 * CalculateElapsed unless it returned early. GetValidationError checks EndTimeBox and AmountBox
 * and returns either the collected messages or a fixed table string.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class EntryForm4 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Reads and then reassigns AllowDelete, so which branch runs depends on the value the
        /// previous call stored.
        /// </summary>
        private void ValidateFirstBox(object sender, EventArgs e)
        {
            try
            {
                if ((AllowDelete ? 1 : 0) != Constants.GetInt(20728))
                {
                    string str1 = Sentinel110.Invoke(EndTimeBox);
                    // This return leaves from inside the try, so CalculateElapsed at the end of
                    // the method is skipped for this input.
                    if ((BayHolder.Call(str1) ? 1 : 0) != Constants.GetInt(20732))
                        return;
                    int index = SingletonHolder095.Invoke(str1, (char)Constants.GetInt(20736));
                    if ((index == Constants.GetInt(20740) ? 1 : 0) == Constants.GetInt(20744))
                    {
                        Sentinel034.Invoke(str1, index + Constants.GetInt(20748), Constants.GetInt(20752));
                    }
                    string str3 = Sentinel110.Invoke(EndTimeBox);
                    char[] chArray = new char[Constants.GetInt(20756)];
                    chArray[Constants.GetInt(20760)] = (char)Constants.GetInt(20764);
                    // The box text and the char array go through SingletonHolder083, and
                    // StaticHolder130 turns the result into the double that is formatted back into
                    // the box below.
                    double val = StaticHolder130.Call(SingletonHolder083.Invoke(str3, chArray));

                    // The flag is assigned before the box text is replaced, so the next call takes
                    // the branch matching this stored value.
                    AllowDelete = Constants.GetInt(20768) != 0;
                    TextSetter.Invoke(EndTimeBox, Sentinel141.Call(ref val, StringTable.Get(1322)));
                }
                else
                {
                    AllowDelete = Constants.GetInt(20772) != 0;
                    // The second path passes the box, the value Sentinel017 returns for it, and a
                    // constant to InstanceHolder137, and does not parse the text.
                    InstanceHolder137.Invoke(EndTimeBox, Sentinel017.Invoke(EndTimeBox), Constants.GetInt(20776));
                }
            }
            catch (Exception ex)
            {
                // The exception goes through Sentinel035 and is then passed to Sentinel099 with
                // table string 1337; it is not rethrown, so execution continues to
                // CalculateElapsed.
                DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateElapsed();
        }

        /// <summary>
        /// Same steps as ValidateFirstBox, applied to StartTimeBox with AllowPrint as the flag; the
        /// two handlers differ only in box, flag and constant keys.
        /// </summary>
        private void ValidateSecondBox(object sender, EventArgs e)
        {
            try
            {
                if ((AllowPrint ? 1 : 0) != Constants.GetInt(20780))
                {
                    string str1 = Sentinel110.Invoke(StartTimeBox);
                    if ((BayHolder.Call(str1) ? 1 : 0) != Constants.GetInt(20784))
                        return;
                    int index = SingletonHolder095.Invoke(str1, (char)Constants.GetInt(20788));
                    if ((index == Constants.GetInt(20792) ? 1 : 0) == Constants.GetInt(20796))
                    {
                        Sentinel034.Invoke(str1, index + Constants.GetInt(20800), Constants.GetInt(20804));
                    }
                    string str3 = Sentinel110.Invoke(StartTimeBox);
                    char[] chArray = new char[Constants.GetInt(20808)];
                    chArray[Constants.GetInt(20812)] = (char)Constants.GetInt(20816);
                    double val = StaticHolder130.Call(SingletonHolder083.Invoke(str3, chArray));

                    AllowPrint = Constants.GetInt(20820) != 0;
                    TextSetter.Invoke(StartTimeBox, Sentinel141.Call(ref val, StringTable.Get(1322)));
                }
                else
                {
                    AllowPrint = Constants.GetInt(20824) != 0;
                    InstanceHolder137.Invoke(StartTimeBox, Sentinel017.Invoke(StartTimeBox), Constants.GetInt(20828));
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            CalculateElapsed();
        }

        private string GetValidationError()
        {
            // Messages are appended to this string, which starts empty, one table entry per failed
            // check.
            string ch = "";
            double val;
            if ((EmptyChecker.Call(Sentinel110.Invoke(EndTimeBox), "") ? 1 : 0) != Constants.GetInt(20832))
            {
                ch = TextJoiner.Call(ch, StringTable.Get(26424));
            }
            if ((EmptyChecker.Call(Sentinel110.Invoke(AmountBox), "") ? 1 : 0) != Constants.GetInt(20836))
            {
                ch = TextJoiner.Call(ch, StringTable.Get(26477));
            }
            if ((StringComparer.Call(Sentinel110.Invoke(EndTimeBox), "") ? 1 : 0) != Constants.GetInt(20840))
            {
                string str3 = Sentinel110.Invoke(EndTimeBox);
                char[] chArray = new char[Constants.GetInt(20844)];
                chArray[Constants.GetInt(20848)] = (char)Constants.GetInt(20852);

                // Same parse as in the handlers, but this method has no try, so an exception here
                // reaches the caller.
                val = StaticHolder130.Call(SingletonHolder083.Invoke(str3, chArray));
                // A parsed value at or below the double constant adds message 26566.
                if (val <= Constants.GetDouble(20856))
                {
                    ch = TextJoiner.Call(ch, StringTable.Get(26566));
                }
            }
            // Sentinel078 of the collected text is compared to a threshold; when the test passes,
            // the messages are returned, otherwise table string 1558 is returned instead.
            if ((Sentinel078.Invoke(ch) > Constants.GetInt(20864) ? 1 : 0) != Constants.GetInt(20868))
            {
                return ch;
            }
            else
            {
                return StringTable.Get(1558);
            }
        }
    }
}
