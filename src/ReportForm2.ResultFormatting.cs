/*
 * Six event handlers share one pattern, and each is tied to its own input box and its own boolean
 * property of the form. Each handler branches on that property. One branch reads the box text, may
 * return early, turns the text into a double through a chain of helper calls and writes it back
 * formatted with a pattern from StringTable. The other branch calls InstanceHolder137 on the box.
 * Both branches reassign the property, so the next event can take the other path. Any exception is
 * reported through Sentinel099 and does not propagate. The first two handlers then call
 * TINHTHU_TRA_KIEN and the other four call TINHPHANBO, unless they returned early.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm2 : OfficeForm
    {
        /// <summary>
        /// Handles events for fifthResultBox, using AllowPrint to choose between the
        /// parse-and-format branch and the InstanceHolder137 branch.
        /// </summary>
        private void ValidateFirst(object sender, EventArgs args)
        {
            try
            {
                // The flag becomes 0 or 1 and is compared with a value from Constants, so the
                // branch taken depends on both AllowPrint and that constant.
                if ((AllowPrint ? 1 : 0) != Constants.GetInt(34660))
                {
                    // The raw box text is captured once, for the early-exit test and the separator
                    // search below.
                    string text = Sentinel110.Invoke(fifthResultBox);
                    // This return is inside the try, so it skips the TINHTHU_TRA_KIEN call at the
                    // end, and AllowPrint keeps its current value.
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34664)) return;
                    // The separator character comes from Constants, and its position in the text
                    // decides whether Sentinel034 runs.
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34668));
                    // Sentinel034 runs only when comparing separatorIndex with one constant yields
                    // the 0 or 1 given by another constant.
                    if ((separatorIndex == Constants.GetInt(34672) ? 1 : 0) == Constants.GetInt(34676))
                    {
                        // Gets a position computed as separatorIndex plus a constant, together
                        // with a second constant.
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34680), Constants.GetInt(34684));
                    }
                    // The text is read from the box again instead of reusing text, so the value
                    // parsed below is whatever the box holds at this point.
                    string current = Sentinel110.Invoke(fifthResultBox);
                    // The array length, the slot filled next and the character stored there all
                    // come from Constants; the array is the separator set handed to
                    // SingletonHolder083.
                    char[] separators = new char[Constants.GetInt(34688)];
                    separators[Constants.GetInt(34692)] = (char)Constants.GetInt(34696);
                    // SingletonHolder083 receives the fresh text and the separator set, and
                    // StaticHolder130 converts its result into the double formatted below; an
                    // exception in either call lands in the catch before AllowPrint is reassigned.
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    // The flag is reassigned only after the conversion has succeeded, so a
                    // conversion error leaves the handler on this branch for the next event.
                    AllowPrint = Constants.GetInt(34700) != 0;
                    // value goes by reference to Sentinel141 along with StringTable entry 1322,
                    // and the returned string replaces the box text.
                    TextSetter.Invoke(fifthResultBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    // This branch reassigns the flag from a different constant before touching the
                    // box.
                    AllowPrint = Constants.GetInt(34704) != 0;
                    // InstanceHolder137 gets the box, what Sentinel017 returns for the same box,
                    // and a constant.
                    InstanceHolder137.Invoke(fifthResultBox, Sentinel017.Invoke(fifthResultBox), Constants.GetInt(34708));
                }
            }
            catch (Exception ex)
            {
                // The message built by Sentinel035 from the exception and StringTable entry 1337
                // go to Sentinel099; the handler continues the same way whatever it returns.
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // Runs after either branch and after a caught exception, but not after the early
            // return above.
            TINHTHU_TRA_KIEN();
        }

        /// <summary>
        /// Same steps as ValidateFirst, applied to resultBox and driven by EnableFilters, with its
        /// own Constants keys.
        /// </summary>
        private void ValidateSecond(object sender, EventArgs args)
        {
            try
            {
                if ((EnableFilters ? 1 : 0) != Constants.GetInt(34712))
                {
                    string text = Sentinel110.Invoke(resultBox);
                    // As in ValidateFirst, this early return also skips the TINHTHU_TRA_KIEN call
                    // at the end.
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34716)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34720));
                    if ((separatorIndex == Constants.GetInt(34724) ? 1 : 0) == Constants.GetInt(34728))
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34732), Constants.GetInt(34736));
                    }
                    string current = Sentinel110.Invoke(resultBox);
                    char[] separators = new char[Constants.GetInt(34740)];
                    separators[Constants.GetInt(34744)] = (char)Constants.GetInt(34748);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    EnableFilters = Constants.GetInt(34752) != 0;
                    TextSetter.Invoke(resultBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    EnableFilters = Constants.GetInt(34756) != 0;
                    InstanceHolder137.Invoke(resultBox, Sentinel017.Invoke(resultBox), Constants.GetInt(34760));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // Shares its follow-up call with ValidateFirst; the remaining four handlers call
            // TINHPHANBO instead.
            TINHTHU_TRA_KIEN();
        }

        /// <summary>
        /// Same pattern for notesBox, driven by ShowTotals.
        /// </summary>
        private void ValidateThird(object sender, EventArgs args)
        {
            try
            {
                if ((ShowTotals ? 1 : 0) != Constants.GetInt(34764))
                {
                    string text = Sentinel110.Invoke(notesBox);
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34768)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34772));
                    if ((separatorIndex == Constants.GetInt(34776) ? 1 : 0) == Constants.GetInt(34780))
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34784), Constants.GetInt(34788));
                    }
                    string current = Sentinel110.Invoke(notesBox);
                    char[] separators = new char[Constants.GetInt(34792)];
                    separators[Constants.GetInt(34796)] = (char)Constants.GetInt(34800);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    ShowTotals = Constants.GetInt(34804) != 0;
                    TextSetter.Invoke(notesBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    ShowTotals = Constants.GetInt(34808) != 0;
                    InstanceHolder137.Invoke(notesBox, Sentinel017.Invoke(notesBox), Constants.GetInt(34812));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // From here on, handlers end by calling TINHPHANBO, again only when the early return
            // was not taken.
            TINHPHANBO();
        }

        /// <summary>
        /// Same pattern for firstResultBox2, driven by FourthChecked.
        /// </summary>
        private void ValidateFourth(object sender, EventArgs args)
        {
            try
            {
                if ((FourthChecked ? 1 : 0) != Constants.GetInt(34816))
                {
                    string text = Sentinel110.Invoke(firstResultBox2);
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34820)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34824));
                    if ((separatorIndex == Constants.GetInt(34828) ? 1 : 0) == Constants.GetInt(34832))
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34836), Constants.GetInt(34840));
                    }
                    string current = Sentinel110.Invoke(firstResultBox2);
                    char[] separators = new char[Constants.GetInt(34844)];
                    separators[Constants.GetInt(34848)] = (char)Constants.GetInt(34852);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    // FourthChecked changes only once SingletonHolder083 and the StaticHolder130
                    // conversion have completed without an exception.
                    FourthChecked = Constants.GetInt(34856) != 0;
                    TextSetter.Invoke(firstResultBox2, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    FourthChecked = Constants.GetInt(34860) != 0;
                    InstanceHolder137.Invoke(firstResultBox2, Sentinel017.Invoke(firstResultBox2), Constants.GetInt(34864));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            TINHPHANBO();
        }

        /// <summary>
        /// Same pattern for fifthBox, driven by FifthChecked; fifthBox and fifthResultBox are
        /// separate boxes with separate flags.
        /// </summary>
        private void ValidateFifth(object sender, EventArgs args)
        {
            try
            {
                if ((FifthChecked ? 1 : 0) != Constants.GetInt(34868))
                {
                    string text = Sentinel110.Invoke(fifthBox);
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34872)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34876));
                    if ((separatorIndex == Constants.GetInt(34880) ? 1 : 0) == Constants.GetInt(34884))
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34888), Constants.GetInt(34892));
                    }
                    string current = Sentinel110.Invoke(fifthBox);
                    char[] separators = new char[Constants.GetInt(34896)];
                    separators[Constants.GetInt(34900)] = (char)Constants.GetInt(34904);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    FifthChecked = Constants.GetInt(34908) != 0;
                    TextSetter.Invoke(fifthBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    FifthChecked = Constants.GetInt(34912) != 0;
                    InstanceHolder137.Invoke(fifthBox, Sentinel017.Invoke(fifthBox), Constants.GetInt(34916));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            TINHPHANBO();
        }

        /// <summary>
        /// Same pattern for sixthBox, driven by ShowCharts.
        /// </summary>
        private void ValidateSixth(object sender, EventArgs args)
        {
            try
            {
                if ((ShowCharts ? 1 : 0) != Constants.GetInt(34920))
                {
                    string text = Sentinel110.Invoke(sixthBox);
                    if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.GetInt(34924)) return;
                    int separatorIndex = SingletonHolder095.Invoke(text, (char)Constants.GetInt(34928));
                    if ((separatorIndex == Constants.GetInt(34932) ? 1 : 0) == Constants.GetInt(34936))
                    {
                        Sentinel034.Invoke(text, separatorIndex + Constants.GetInt(34940), Constants.GetInt(34944));
                    }
                    string current = Sentinel110.Invoke(sixthBox);
                    char[] separators = new char[Constants.GetInt(34948)];
                    separators[Constants.GetInt(34952)] = (char)Constants.GetInt(34956);
                    double value = StaticHolder130.Invoke(SingletonHolder083.Invoke(current, separators));
                    ShowCharts = Constants.GetInt(34960) != 0;
                    // As in every handler, the box text is overwritten with the formatted value,
                    // using StringTable entry 1322, which all six share.
                    TextSetter.Invoke(sixthBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    ShowCharts = Constants.GetInt(34964) != 0;
                    InstanceHolder137.Invoke(sixthBox, Sentinel017.Invoke(sixthBox), Constants.GetInt(34968));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
            // Reached after either branch or a reported exception, so TINHPHANBO sees sixthBox in
            // whatever state the handler left it.
            TINHPHANBO();
        }
    }
}
