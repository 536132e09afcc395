/*
 * Three input handlers on this form follow one pattern. Each checks its own boolean field and then
 * either rewrites the text of one box from a value computed from that text, or passes the box to
 * InstanceHolder137. Both branches reassign that field, so its value carries from one call of the
 * handler to the next. Exceptions raised inside the work are reported through Sentinel099 and not
 * rethrown. Afterwards the balance handler calls UpdateBalance, the second handler and
 * OnRefreshRequested call UpdateAverage, and the reference handler calls no update method.
 */
namespace App
{
    using DevComponents.DotNetBar;
    using System;

    public sealed partial class ReportForm12 : OfficeForm
    {
        /// <summary>
        /// Handler for balanceTextBox, where ConfigFlag16 selects which branch runs.
        /// </summary>
        private void ValidateFirstInput(object e, EventArgs g)
        {
            try
            {
                // The field is turned into 0 or 1 and compared with a table constant, so Constants
                // decides which flag value leads to the text-rewrite branch.
                bool flag = (this.ConfigFlag16 ? 1 : 0) == Constants.GetInt(111800);
                if (!flag)
                {
                    string str = Sentinel110.Invoke(this.balanceTextBox);
                    flag = (BayHolder.Call(str) ? 1 : 0) == Constants.GetInt(111804);
                    if (!flag)
                    {
                        // This return sits inside the try, so it leaves the method without
                        // reaching UpdateBalance below.
                        return;
                    }
                    // num comes from the box text and a character. Only when the comparison below
                    // passes is str2 derived from it and handed to BayHolder.Call, whose result is
                    // discarded.
                    int num = SingletonHolder095.Invoke(str, (char)Constants.GetInt(111808));
                    flag = (num == Constants.GetInt(111812) ? 1 : 0) == Constants.GetInt(111816);
                    if (flag)
                    {
                        string str2 = Sentinel034.Invoke(str, num + Constants.GetInt(111820), Constants.GetInt(111824));
                        BayHolder.Call(str2);
                    }
                    // The text is read from the box again instead of reusing str.
                    string str3 = Sentinel110.Invoke(this.balanceTextBox);
                    char[] trimChars = new char[Constants.GetInt(111828)];
                    trimChars[Constants.GetInt(111832)] = (char)Constants.GetInt(111836);
                    // The new value for the box comes from this chain: a trim-character array
                    // whose size, index and character all come from Constants, then
                    // SingletonHolder083 on the fresh text, then StaticHolder130.Call to get a
                    // double.
                    double num2 = StaticHolder130.Call(SingletonHolder083.Invoke(str3, trimChars));
                    // The flag changes before the box text is rewritten, so if the next line
                    // throws, the flag stays changed.
                    this.ConfigFlag16 = Constants.GetInt(111840) != 0;
                    // Sentinel141 builds the new text from num2, which is passed by ref, and a
                    // table string.
                    TextSetter.Invoke(this.balanceTextBox, Sentinel141.Call(ref num2, StringTable.Get(1322)));
                }
                else
                {
                    // In this branch the box text is not rebuilt here. InstanceHolder137 gets the
                    // box, Sentinel017's value for it and a constant.
                    this.ConfigFlag16 = Constants.GetInt(111844) != 0;
                    InstanceHolder137.Invoke(this.balanceTextBox, Sentinel017.Invoke(this.balanceTextBox), Constants.GetInt(111848));
                }
            }
            catch (Exception exception)
            {
                // The exception is not rethrown, and control goes on to the update call after the
                // catch.
                Sentinel099.Call(Sentinel035.Invoke(exception), StringTable.Get(1337));
            }
            // This runs after either branch and after a caught exception, but not after the early
            // return.
            this.UpdateBalance();
        }

        /// <summary>
        /// Same steps as ValidateFirstInput, applied to fifteenthInputBox with ConfigFlag17 and its
        /// own constants, ending in UpdateAverage.
        /// </summary>
        private void ValidateSecondInput(object e, EventArgs g)
        {
            try
            {
                bool flag = (this.ConfigFlag17 ? 1 : 0) == Constants.GetInt(111852);
                if (!flag)
                {
                    string str = Sentinel110.Invoke(this.fifteenthInputBox);
                    flag = (BayHolder.Call(str) ? 1 : 0) == Constants.GetInt(111856);
                    if (!flag)
                    {
                        return;
                    }
                    int num = SingletonHolder095.Invoke(str, (char)Constants.GetInt(111860));
                    flag = (num == Constants.GetInt(111864) ? 1 : 0) == Constants.GetInt(111868);
                    if (flag)
                    {
                        string str2 = Sentinel034.Invoke(str, num + Constants.GetInt(111872), Constants.GetInt(111876));
                        BayHolder.Call(str2);
                    }
                    string str3 = Sentinel110.Invoke(this.fifteenthInputBox);
                    char[] trimChars = new char[Constants.GetInt(111880)];
                    trimChars[Constants.GetInt(111884)] = (char)Constants.GetInt(111888);
                    double num2 = StaticHolder130.Call(SingletonHolder083.Invoke(str3, trimChars));
                    this.ConfigFlag17 = Constants.GetInt(111892) != 0;
                    TextSetter.Invoke(this.fifteenthInputBox, Sentinel141.Call(ref num2, StringTable.Get(1322)));
                }
                else
                {
                    this.ConfigFlag17 = Constants.GetInt(111896) != 0;
                    InstanceHolder137.Invoke(this.fifteenthInputBox, Sentinel017.Invoke(this.fifteenthInputBox), Constants.GetInt(111900));
                }
            }
            catch (Exception exception)
            {
                Sentinel099.Call(Sentinel035.Invoke(exception), StringTable.Get(1337));
            }
            this.UpdateAverage();
        }

        /// <summary>
        /// Same steps again on referenceTextBox with ConfigFlag18, but unlike the other two
        /// handlers it calls no update method afterwards.
        /// </summary>
        private void ValidateThirdInput(object e, EventArgs g)
        {
            try
            {
                bool flag = (this.ConfigFlag18 ? 1 : 0) == Constants.GetInt(111904);
                if (!flag)
                {
                    string str = Sentinel110.Invoke(this.referenceTextBox);
                    flag = (BayHolder.Call(str) ? 1 : 0) == Constants.GetInt(111908);
                    if (!flag)
                    {
                        return;
                    }
                    int num = SingletonHolder095.Invoke(str, (char)Constants.GetInt(111912));
                    flag = (num == Constants.GetInt(111916) ? 1 : 0) == Constants.GetInt(111920);
                    if (flag)
                    {
                        string str2 = Sentinel034.Invoke(str, num + Constants.GetInt(111924), Constants.GetInt(111928));
                        BayHolder.Call(str2);
                    }
                    string str3 = Sentinel110.Invoke(this.referenceTextBox);
                    char[] trimChars = new char[Constants.GetInt(111932)];
                    trimChars[Constants.GetInt(111936)] = (char)Constants.GetInt(111940);
                    double num2 = StaticHolder130.Call(SingletonHolder083.Invoke(str3, trimChars));
                    this.ConfigFlag18 = Constants.GetInt(111944) != 0;
                    TextSetter.Invoke(this.referenceTextBox, Sentinel141.Call(ref num2, StringTable.Get(1322)));
                }
                else
                {
                    this.ConfigFlag18 = Constants.GetInt(111948) != 0;
                    InstanceHolder137.Invoke(this.referenceTextBox, Sentinel017.Invoke(this.referenceTextBox), Constants.GetInt(111952));
                }
            }
            catch (Exception exception)
            {
                Sentinel099.Call(Sentinel035.Invoke(exception), StringTable.Get(1337));
            }
        }

        /// <summary>
        /// Only calls UpdateAverage, the same call that ValidateSecondInput ends with.
        /// </summary>
        private void OnRefreshRequested(object e, EventArgs g)
        {
            this.UpdateAverage();
        }
    }
}
