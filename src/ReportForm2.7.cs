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
        /// Handles the end of editing for the fifth result box. The AllowPrint flag records which
        /// of the two states the box is in, and each call moves the box to the other state.
        /// </summary>
        private void ValidateFirst(object sender, EventArgs args)
        {
            try
            {
                // The flag is compared as 0 or 1 against a looked-up constant, so which branch
                // counts as "editing ends" depends only on that constant, not on the flag's name.
                if ((AllowPrint ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34660))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fifthResultBox);
                    // This return leaves the whole method, so the refresh call after the catch
                    // block does not run when this check stops processing.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34664)) return;
                    // The separator position feeds the check below. The offset and length given to
                    // the next call are taken relative to it.
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34668));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34672) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34676))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34680), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34684));
                    }
                    // The box text is read again here, and that fresh read is what gets split and
                    // parsed.
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fifthResultBox);
                    // A single-element separator array is built for the split call below. Its
                    // size, index and character all come from the constants table.
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34688)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34692)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34696);
                    // Parsing can throw on text that is not a number. The catch below turns that
                    // into a message box instead of letting it leave the event handler.
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    // The flag is changed only after parsing succeeds. If parsing throws, the box
                    // keeps its earlier state.
                    AllowPrint = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34700) != 0;
                    // The parsed value is written back with one fixed format string, so every box
                    // shows its number the same way.
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fifthResultBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    // This is the other direction of the toggle. The flag is set and the box is
                    // updated from its own current content, with no parsing, so no numeric error
                    // can arise here.
                    AllowPrint = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34704) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(fifthResultBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(fifthResultBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34708));
                }
            }
            catch (Exception ex)
            {
                // Any failure in either branch ends up here. The dialog result is stored but never
                // read, so the message is only informational.
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            // The refresh runs after both a successful pass and a caught error, but not after the
            // early return above.
            TINHTHU_TRA_KIEN();
        }

        /// <summary>
        /// Same steps as the first handler, applied to resultBox with the EnableFilters flag and
        /// its own set of constants.
        /// </summary>
        private void ValidateSecond(object sender, EventArgs args)
        {
            try
            {
                if ((EnableFilters ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34712))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(resultBox);
                    // This return also skips the refresh call at the end of the method.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34716)) return;
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34720));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34724) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34728))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34732), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34736));
                    }
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(resultBox);
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34740)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34744)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34748);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    EnableFilters = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34752) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(resultBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    EnableFilters = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34756) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(resultBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(resultBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34760));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            // The first two handlers call this refresh method, and the remaining four call a
            // different one.
            TINHTHU_TRA_KIEN();
        }

        /// <summary>
        /// Same steps applied to notesBox with the ShowTotals flag. The text is still parsed as a
        /// number, whatever the box's name suggests.
        /// </summary>
        private void ValidateThird(object sender, EventArgs args)
        {
            try
            {
                if ((ShowTotals ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34764))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(notesBox);
                    // Returning here skips the refresh call at the end of the method.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34768)) return;
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34772));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34776) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34780))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34784), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34788));
                    }
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(notesBox);
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34792)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34796)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34800);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    ShowTotals = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34804) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(notesBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    ShowTotals = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34808) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(notesBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(notesBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34812));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            // From this handler on, the refresh method differs from the one used by the first two
            // handlers.
            TINHPHANBO();
        }

        /// <summary>
        /// Same steps applied to firstResultBox2 with the FourthChecked flag.
        /// </summary>
        private void ValidateFourth(object sender, EventArgs args)
        {
            try
            {
                if ((FourthChecked ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34816))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(firstResultBox2);
                    // Returning here skips the refresh call at the end of the method.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34820)) return;
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34824));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34828) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34832))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34836), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34840));
                    }
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(firstResultBox2);
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34844)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34848)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34852);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    FourthChecked = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34856) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(firstResultBox2, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    FourthChecked = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34860) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(firstResultBox2, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(firstResultBox2), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34864));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            TINHPHANBO();
        }

        /// <summary>
        /// Same steps applied to fifthBox with the FifthChecked flag. This is a different control
        /// from fifthResultBox in the first handler.
        /// </summary>
        private void ValidateFifth(object sender, EventArgs args)
        {
            try
            {
                if ((FifthChecked ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34868))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fifthBox);
                    // Returning here skips the refresh call at the end of the method.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34872)) return;
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34876));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34880) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34884))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34888), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34892));
                    }
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(fifthBox);
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34896)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34900)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34904);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    FifthChecked = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34908) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(fifthBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    FifthChecked = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34912) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(fifthBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(fifthBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34916));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            TINHPHANBO();
        }

        /// <summary>
        /// Same steps applied to sixthBox with the ShowCharts flag. All six handlers must be
        /// changed together to keep the boxes consistent.
        /// </summary>
        private void ValidateSixth(object sender, EventArgs args)
        {
            try
            {
                if ((ShowCharts ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34920))
                {
                    string text = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(sixthBox);
                    // Returning here skips the refresh call at the end of the method.
                    if ((BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0) != Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34924)) return;
                    int separatorIndex = SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text, (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34928));
                    if ((separatorIndex == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34932) ? 1 : 0) == Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34936))
                    {
                        Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text, separatorIndex + Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34940), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34944));
                    }
                    string current = Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(sixthBox);
                    char[] separators = new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34948)];
                    separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34952)] = (char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34956);
                    double value = StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(current, separators));
                    // As in the other handlers, the flag changes only after a successful parse, so
                    // a failed entry leaves the box in its editing state.
                    ShowCharts = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34960) != 0;
                    TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(sixthBox, Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
                }
                else
                {
                    ShowCharts = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34964) != 0;
                    InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(sixthBox, Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(sixthBox), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(34968));
                }
            }
            catch (Exception ex)
            {
                DialogResult dresult = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
            }
            TINHPHANBO();
        }
    }
}
