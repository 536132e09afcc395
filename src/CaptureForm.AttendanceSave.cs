/*
 * Handles a form event that, when several form fields allow it, builds one statement from values
 * read from the form and the clock, runs it through connectionProvider.Execute, and then calls
 * ClearInputFields. The path depends on one reused skip flag. It is tested first against keyBox
 * and idTextBox, then twice against DataFilePath with EmptyChecker, which chooses a start date
 * from dateFromBox or an end date from dateToBox. A last test against mobileTextBox and authorBox
 * follows. On the fuller path, a second date is parsed, turned into a day figure and compared with
 * four bounds from the form to set the shared ScoreThreshold field before it is written out. Any
 * exception raised in the body is caught and passed to Sentinel099.Invoke.
 */
namespace App {
    public sealed partial class CaptureForm : DevComponents.DotNetBar.OfficeForm {
        /// <summary>
        /// The (sender, EventArgs) signature is the standard .NET event-handler shape. The method
        /// returns nothing; its effects are the executed statement, the ScoreThreshold field,
        /// ClearInputFields and the error callback.
        /// </summary>
        private void CheckLicenseExpiry(object sender, System.EventArgs e) {
            string fromDateText;
            System.DateTime fromDate;
            double dayCount;
            System.DateTime now;
            string rangeText;
            System.DateTime rangeDate;
            double rangeDays;
            System.DateTime current;
            // These bounds hold numbers parsed from pageTwoBox, companyTextBox, cityTextBox and
            // countryTextBox. rangeDays is compared with them as two inclusive ranges plus an
            // outer test below the first range and another above the second.
            double bandOneMin, bandOneMax, bandTwoMin, bandTwoMax;
            string statement, toDateText;
            System.DateTime toDate;
            // A true skip means the guarded block is passed over. When StringComparer.Invoke
            // returns false for keyBox against the empty string, a constant alone fixes skip.
            // Otherwise skip depends on how the same comparison for idTextBox matches another
            // constant.
            bool skip = !StringComparer.Invoke(Sentinel110.Apply(keyBox), "")
                ? Constants.GetInt(125816) != 0
                : (StringComparer.Invoke(Sentinel110.Apply(idTextBox), "") ? 1 : 0) == Constants.GetInt(125812);
            // If skip is true here, nothing is executed, no error is reported and the inputs are
            // not cleared.
            if (!skip) {
                // Parsing, building and executing all sit inside this try, so a failed date parse
                // or a throwing Execute call ends in the catch block rather than escaping the
                // handler.
                try {
                    // This first EmptyChecker test of DataFilePath selects the start-date path. If
                    // it sets skip, a second test with a different string in the else branch
                    // decides whether the end-date path runs. If both set skip, the handler ends
                    // without running any statement.
                    skip = (EmptyChecker.Invoke(DataFilePath, StringTable.Get(3875)) ? 1 : 0) == Constants.GetInt(125820);
                    System.DateTime stamp;
                    System.TimeSpan elapsed;
                    char[] trimChars;
                    string[] parts;
                    string head;
                    if (!skip) {
                        stamp = InstanceHolder065.Invoke();
                        // The date text joins three pieces: the current stamp formatted with one
                        // format string, a separator string, and the processed dateFromBox value.
                        // The box therefore supplies one part of the date, and the rest comes from
                        // the clock at call time.
                        fromDateText = StaticHolder25.Invoke(SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058)), StringTable.Get(85941), SingletonHolder138.Apply(Sentinel110.Apply(dateFromBox)));
                        // DateParser.Invoke receives a fixed format string and a null third
                        // argument. If it throws, control goes straight to the catch block and no
                        // statement is run.
                        fromDate = DateParser.Invoke(fromDateText, StringTable.Get(1752), null);
                        // dayCount starts at a constant and then has the converted span added. The
                        // stored figure is therefore that constant plus whatever
                        // InstanceHolder050.Invoke returns.
                        dayCount = Constants.GetDouble(125824);
                        now = InstanceHolder065.Invoke();
                        // Sentinel131.Invoke receives fromDate first and the current time second.
                        // The end-date path passes the current time first and toDate second, the
                        // reverse order relative to its own date.
                        elapsed = Sentinel131.Invoke(fromDate, now);
                        // StaticHolder32.Invoke reads from the span by reference.
                        // InstanceHolder050.Invoke combines that result with an integer constant
                        // before it is added to dayCount.
                        dayCount += InstanceHolder050.Invoke(StaticHolder32.Invoke(ref elapsed), Constants.GetInt(125832));
                        // This test on mobileTextBox and authorBox chooses between two records.
                        // The fuller one parses a second date and sets ScoreThreshold; the shorter
                        // one in the else branch does neither.
                        skip = !StringComparer.Invoke(Sentinel110.Apply(mobileTextBox), "")
                            ? Constants.GetInt(125840) != 0
                            : (StringComparer.Invoke(Sentinel110.Apply(authorBox), "") ? 1 : 0) == Constants.GetInt(125836);
                        if (!skip) {
                            string mobileText = Sentinel110.Apply(mobileTextBox);
                            // The trim set is a char array whose size, index and character all
                            // come from constants. It is passed with the mobileTextBox value to
                            // SingletonHolder083.Apply, and the same pattern repeats for
                            // authorBox.
                            trimChars = new char[Constants.GetInt(125844)];
                            trimChars[Constants.GetInt(125848)] = (char)Constants.GetInt(125852);
                            string mobilePart = SingletonHolder138.Apply(SingletonHolder083.Apply(mobileText, trimChars));
                            string separator = StringTable.Get(85941);
                            string authorText = Sentinel110.Apply(authorBox);
                            trimChars = new char[Constants.GetInt(125856)];
                            trimChars[Constants.GetInt(125860)] = (char)Constants.GetInt(125864);
                            // The second date text is built from the processed mobileTextBox
                            // value, the same separator used for the start date, and the processed
                            // authorBox value, in that order.
                            rangeText = StaticHolder25.Invoke(mobilePart, separator, SingletonHolder138.Apply(SingletonHolder083.Apply(authorText, trimChars)));
                            // Parsed with the same format string and null argument as fromDate. A
                            // failure here also lands in the catch block before anything is
                            // executed.
                            rangeDate = DateParser.Invoke(rangeText, StringTable.Get(1752), null);
                            rangeDays = Constants.GetDouble(125868);
                            current = InstanceHolder065.Invoke();
                            // Here the current time is the first argument and rangeDate the
                            // second, the reverse of the fromDate call above. rangeDays is then
                            // built from this span the same way dayCount is, with its own
                            // constants.
                            elapsed = Sentinel131.Invoke(current, rangeDate);
                            rangeDays += InstanceHolder050.Invoke(StaticHolder32.Invoke(ref elapsed), Constants.GetInt(125876));
                            // Each bound is read again from its box on every call, so edits to
                            // those boxes change how rangeDays is banded on the next save.
                            bandOneMin = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(pageTwoBox)));
                            bandOneMax = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(companyTextBox)));
                            bandTwoMin = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(cityTextBox)));
                            bandTwoMax = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(countryTextBox)));
                            // Four tests run in order, and the first that clears skip sets
                            // ScoreThreshold from its own constant. This first test compares
                            // whether rangeDays is below bandOneMin with a constant. The later
                            // tests check bandOneMin to bandOneMax, then bandTwoMin to bandTwoMax,
                            // then above bandTwoMax.
                            skip = (rangeDays < bandOneMin ? 1 : 0) == Constants.GetInt(125880);
                            if (!skip) {
                                ScoreThreshold = Constants.GetDouble(125884);
                            } else {
                                // If rangeDays is below bandOneMin, a constant decides skip.
                                // Otherwise skip is set only when rangeDays exceeds bandOneMax.
                                // With bounds 10 and 20, a rangeDays of 20 clears skip and 25 sets
                                // it.
                                skip = !(rangeDays >= bandOneMin) ? Constants.GetInt(125892) != 0 : !(rangeDays <= bandOneMax);
                                if (!skip) {
                                    ScoreThreshold = Constants.GetDouble(125896);
                                } else {
                                    // Reached only when the first range test set skip, and built
                                    // the same way with bandTwoMin and bandTwoMax. A rangeDays
                                    // that is at least bandTwoMin and equal to bandTwoMax still
                                    // clears skip.
                                    skip = !(rangeDays >= bandTwoMin) ? Constants.GetInt(125904) != 0 : !(rangeDays <= bandTwoMax);
                                    if (!skip) {
                                        ScoreThreshold = Constants.GetDouble(125908);
                                    } else {
                                        // If this last test also sets skip, ScoreThreshold keeps
                                        // whatever value it held before this call. That earlier
                                        // value is what the third pass writes into the statement.
                                        skip = (rangeDays > bandTwoMax ? 1 : 0) == Constants.GetInt(125916);
                                        if (!skip) {
                                            ScoreThreshold = Constants.GetDouble(125920);
                                        }
                                    }
                                }
                            }
                            // The statement is built in three LineJoiner.Invoke passes. Each pass
                            // puts the previous result in the first slot of a new array and
                            // appends more pieces. Only the third result is passed to Execute.
                            parts = new string[Constants.GetInt(125928)];
                            parts[Constants.GetInt(125932)] = StringTable.Get(85944);
                            // The idTextBox value is inserted as Sentinel110.Apply returns it,
                            // while DataFilePath goes through SingletonHolder138.Apply first.
                            parts[Constants.GetInt(125936)] = Sentinel110.Apply(idTextBox);
                            parts[Constants.GetInt(125940)] = StringTable.Get(1731);
                            parts[Constants.GetInt(125944)] = SingletonHolder138.Apply(DataFilePath);
                            parts[Constants.GetInt(125948)] = StringTable.Get(1740);
                            statement = LineJoiner.Invoke(parts);
                            head = statement;
                            parts = new string[Constants.GetInt(125952)];
                            parts[Constants.GetInt(125956)] = head;
                            parts[Constants.GetInt(125960)] = StringTable.Get(1745);
                            // The stamp is read twice and formatted with two different format
                            // strings. Because the reads are separate, the two pieces can come
                            // from different instants if the clock moves between them.
                            stamp = InstanceHolder065.Invoke();
                            parts[Constants.GetInt(125964)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058));
                            parts[Constants.GetInt(125968)] = StringTable.Get(1731);
                            stamp = InstanceHolder065.Invoke();
                            parts[Constants.GetInt(125972)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(86246));
                            parts[Constants.GetInt(125976)] = StringTable.Get(1731);
                            // fromDate is written with its default ToString, which follows the
                            // current culture, not the format string used to parse it.
                            parts[Constants.GetInt(125980)] = fromDate.ToString();
                            parts[Constants.GetInt(125984)] = StringTable.Get(1731);
                            // dayCount and rangeDays are turned into text by ThistleHolder.Invoke,
                            // which takes them by reference.
                            parts[Constants.GetInt(125988)] = ThistleHolder.Invoke(ref dayCount);
                            parts[Constants.GetInt(125992)] = StringTable.Get(1731);
                            parts[Constants.GetInt(125996)] = ThistleHolder.Invoke(ref rangeDays);
                            parts[Constants.GetInt(126000)] = StringTable.Get(1740);
                            statement = LineJoiner.Invoke(parts);
                            head = statement;
                            // The third pass appends the raw values of the four bound boxes, not
                            // the numbers parsed from them, and then ScoreThreshold.
                            parts = new string[Constants.GetInt(126004)];
                            parts[Constants.GetInt(126008)] = head;
                            parts[Constants.GetInt(126012)] = StringTable.Get(1745);
                            parts[Constants.GetInt(126016)] = Sentinel110.Apply(pageTwoBox);
                            parts[Constants.GetInt(126020)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126024)] = Sentinel110.Apply(companyTextBox);
                            parts[Constants.GetInt(126028)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126032)] = Sentinel110.Apply(cityTextBox);
                            parts[Constants.GetInt(126036)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126040)] = Sentinel110.Apply(countryTextBox);
                            parts[Constants.GetInt(126044)] = StringTable.Get(14747);
                            parts[Constants.GetInt(126048)] = ThistleHolder.Invoke(ref ScoreThreshold);
                            parts[Constants.GetInt(126052)] = StringTable.Get(1791);
                            statement = LineJoiner.Invoke(parts);
                            // Execute is reached only after every piece is built. If it throws,
                            // ClearInputFields is not reached and the form keeps its inputs.
                            connectionProvider.Execute(statement);
                            ClearInputFields();
                        } else {
                            // This shorter record skips the second date and the banding.
                            // ScoreThreshold is written with the value it held before this call,
                            // and rangeDays does not appear in the statement.
                            parts = new string[Constants.GetInt(126056)];
                            parts[Constants.GetInt(126060)] = StringTable.Get(85944);
                            parts[Constants.GetInt(126064)] = Sentinel110.Apply(idTextBox);
                            parts[Constants.GetInt(126068)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126072)] = SingletonHolder138.Apply(DataFilePath);
                            parts[Constants.GetInt(126076)] = StringTable.Get(1740);
                            statement = LineJoiner.Invoke(parts);
                            head = statement;
                            parts = new string[Constants.GetInt(126080)];
                            parts[Constants.GetInt(126084)] = head;
                            parts[Constants.GetInt(126088)] = StringTable.Get(1745);
                            stamp = InstanceHolder065.Invoke();
                            parts[Constants.GetInt(126092)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058));
                            parts[Constants.GetInt(126096)] = StringTable.Get(1731);
                            stamp = InstanceHolder065.Invoke();
                            parts[Constants.GetInt(126100)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(86246));
                            parts[Constants.GetInt(126104)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126108)] = fromDate.ToString();
                            parts[Constants.GetInt(126112)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126116)] = ThistleHolder.Invoke(ref dayCount);
                            // A different separator string takes rangeDays' place before the
                            // pageTwoBox value. pageTwoBox therefore ends the second pass here,
                            // and the third pass starts with companyTextBox.
                            parts[Constants.GetInt(126120)] = StringTable.Get(86291);
                            parts[Constants.GetInt(126124)] = Sentinel110.Apply(pageTwoBox);
                            parts[Constants.GetInt(126128)] = StringTable.Get(1740);
                            statement = LineJoiner.Invoke(parts);
                            head = statement;
                            parts = new string[Constants.GetInt(126132)];
                            parts[Constants.GetInt(126136)] = head;
                            parts[Constants.GetInt(126140)] = StringTable.Get(1745);
                            parts[Constants.GetInt(126144)] = Sentinel110.Apply(companyTextBox);
                            parts[Constants.GetInt(126148)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126152)] = Sentinel110.Apply(cityTextBox);
                            parts[Constants.GetInt(126156)] = StringTable.Get(1731);
                            parts[Constants.GetInt(126160)] = Sentinel110.Apply(countryTextBox);
                            parts[Constants.GetInt(126164)] = StringTable.Get(14747);
                            parts[Constants.GetInt(126168)] = ThistleHolder.Invoke(ref ScoreThreshold);
                            parts[Constants.GetInt(126172)] = StringTable.Get(1791);
                            statement = LineJoiner.Invoke(parts);
                            // As on the fuller path, clearing follows Execute and is not reached
                            // when Execute throws.
                            connectionProvider.Execute(statement);
                            ClearInputFields();
                        }
                    } else {
                        // Reached only when the first DataFilePath test set skip. This branch
                        // mirrors the start-date path, with dateToBox and toDate in place of
                        // dateFromBox and fromDate.
                        skip = (EmptyChecker.Invoke(DataFilePath, StringTable.Get(3884)) ? 1 : 0) == Constants.GetInt(126176);
                        if (!skip) {
                            stamp = InstanceHolder065.Invoke();
                            // toDateText is assembled like fromDateText: the formatted current
                            // stamp, the separator, and the processed dateToBox value.
                            toDateText = StaticHolder25.Invoke(SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058)), StringTable.Get(85941), SingletonHolder138.Apply(Sentinel110.Apply(dateToBox)));
                            toDate = DateParser.Invoke(toDateText, StringTable.Get(1752), null);
                            dayCount = Constants.GetDouble(126180);
                            now = InstanceHolder065.Invoke();
                            // The current time is the first argument and toDate the second,
                            // opposite to the fromDate order. dayCount is otherwise built from its
                            // own constants in the same way.
                            elapsed = Sentinel131.Invoke(now, toDate);
                            dayCount += InstanceHolder050.Invoke(StaticHolder32.Invoke(ref elapsed), Constants.GetInt(126188));
                            // The mobileTextBox and authorBox test repeats with its own constants,
                            // again choosing between the banded record and the shorter one.
                            skip = !StringComparer.Invoke(Sentinel110.Apply(mobileTextBox), "")
                                ? Constants.GetInt(126196) != 0
                                : (StringComparer.Invoke(Sentinel110.Apply(authorBox), "") ? 1 : 0) == Constants.GetInt(126192);
                            if (!skip) {
                                string mobileText = Sentinel110.Apply(mobileTextBox);
                                trimChars = new char[Constants.GetInt(126200)];
                                trimChars[Constants.GetInt(126204)] = (char)Constants.GetInt(126208);
                                string mobilePart = SingletonHolder138.Apply(SingletonHolder083.Apply(mobileText, trimChars));
                                string separator = StringTable.Get(85941);
                                string authorText = Sentinel110.Apply(authorBox);
                                trimChars = new char[Constants.GetInt(126212)];
                                trimChars[Constants.GetInt(126216)] = (char)Constants.GetInt(126220);
                                rangeText = StaticHolder25.Invoke(mobilePart, separator, SingletonHolder138.Apply(SingletonHolder083.Apply(authorText, trimChars)));
                                rangeDate = DateParser.Invoke(rangeText, StringTable.Get(1752), null);
                                rangeDays = Constants.GetDouble(126224);
                                current = InstanceHolder065.Invoke();
                                // rangeDate is measured from the current time exactly as on the
                                // start-date path, so the banding of rangeDays does not depend on
                                // toDate.
                                elapsed = Sentinel131.Invoke(current, rangeDate);
                                rangeDays += InstanceHolder050.Invoke(StaticHolder32.Invoke(ref elapsed), Constants.GetInt(126232));
                                bandOneMin = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(pageTwoBox)));
                                bandOneMax = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(companyTextBox)));
                                bandTwoMin = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(cityTextBox)));
                                bandTwoMax = StaticHolder130.Invoke(SingletonHolder138.Apply(Sentinel110.Apply(countryTextBox)));
                                // Same four ordered tests as the start-date path, each with its
                                // own constants for the skip comparisons and the ScoreThreshold
                                // values.
                                skip = (rangeDays < bandOneMin ? 1 : 0) == Constants.GetInt(126236);
                                if (!skip) {
                                    ScoreThreshold = Constants.GetDouble(126240);
                                } else {
                                    skip = !(rangeDays >= bandOneMin) ? Constants.GetInt(126248) != 0 : !(rangeDays <= bandOneMax);
                                    if (!skip) {
                                        ScoreThreshold = Constants.GetDouble(126252);
                                    } else {
                                        skip = !(rangeDays >= bandTwoMin) ? Constants.GetInt(126260) != 0 : !(rangeDays <= bandTwoMax);
                                        if (!skip) {
                                            ScoreThreshold = Constants.GetDouble(126264);
                                        } else {
                                            skip = (rangeDays > bandTwoMax ? 1 : 0) == Constants.GetInt(126272);
                                            if (!skip) {
                                                ScoreThreshold = Constants.GetDouble(126276);
                                            }
                                        }
                                    }
                                }
                                parts = new string[Constants.GetInt(126284)];
                                parts[Constants.GetInt(126288)] = StringTable.Get(85944);
                                parts[Constants.GetInt(126292)] = Sentinel110.Apply(idTextBox);
                                parts[Constants.GetInt(126296)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126300)] = SingletonHolder138.Apply(DataFilePath);
                                parts[Constants.GetInt(126304)] = StringTable.Get(1740);
                                statement = LineJoiner.Invoke(parts);
                                head = statement;
                                parts = new string[Constants.GetInt(126308)];
                                parts[Constants.GetInt(126312)] = head;
                                parts[Constants.GetInt(126316)] = StringTable.Get(1745);
                                stamp = InstanceHolder065.Invoke();
                                parts[Constants.GetInt(126320)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058));
                                parts[Constants.GetInt(126324)] = StringTable.Get(1731);
                                stamp = InstanceHolder065.Invoke();
                                parts[Constants.GetInt(126328)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(86246));
                                parts[Constants.GetInt(126332)] = StringTable.Get(1731);
                                // toDate fills the slot that fromDate holds on the start-date
                                // path; the rest of the record keeps the same layout.
                                parts[Constants.GetInt(126336)] = toDate.ToString();
                                parts[Constants.GetInt(126340)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126344)] = ThistleHolder.Invoke(ref dayCount);
                                parts[Constants.GetInt(126348)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126352)] = ThistleHolder.Invoke(ref rangeDays);
                                parts[Constants.GetInt(126356)] = StringTable.Get(1740);
                                statement = LineJoiner.Invoke(parts);
                                head = statement;
                                parts = new string[Constants.GetInt(126360)];
                                parts[Constants.GetInt(126364)] = head;
                                parts[Constants.GetInt(126368)] = StringTable.Get(1745);
                                parts[Constants.GetInt(126372)] = Sentinel110.Apply(pageTwoBox);
                                parts[Constants.GetInt(126376)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126380)] = Sentinel110.Apply(companyTextBox);
                                parts[Constants.GetInt(126384)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126388)] = Sentinel110.Apply(cityTextBox);
                                parts[Constants.GetInt(126392)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126396)] = Sentinel110.Apply(countryTextBox);
                                parts[Constants.GetInt(126400)] = StringTable.Get(14747);
                                parts[Constants.GetInt(126404)] = ThistleHolder.Invoke(ref ScoreThreshold);
                                parts[Constants.GetInt(126408)] = StringTable.Get(1791);
                                statement = LineJoiner.Invoke(parts);
                                connectionProvider.Execute(statement);
                                ClearInputFields();
                            } else {
                                // Matches the shorter start-date record apart from toDate, and
                                // likewise writes ScoreThreshold without setting it first.
                                parts = new string[Constants.GetInt(126412)];
                                parts[Constants.GetInt(126416)] = StringTable.Get(85944);
                                parts[Constants.GetInt(126420)] = Sentinel110.Apply(idTextBox);
                                parts[Constants.GetInt(126424)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126428)] = SingletonHolder138.Apply(DataFilePath);
                                parts[Constants.GetInt(126432)] = StringTable.Get(1740);
                                statement = LineJoiner.Invoke(parts);
                                head = statement;
                                parts = new string[Constants.GetInt(126436)];
                                parts[Constants.GetInt(126440)] = head;
                                parts[Constants.GetInt(126444)] = StringTable.Get(1745);
                                stamp = InstanceHolder065.Invoke();
                                parts[Constants.GetInt(126448)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(2058));
                                parts[Constants.GetInt(126452)] = StringTable.Get(1731);
                                stamp = InstanceHolder065.Invoke();
                                parts[Constants.GetInt(126456)] = SingletonHolder093.Invoke(ref stamp, StringTable.Get(86246));
                                parts[Constants.GetInt(126460)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126464)] = toDate.ToString();
                                parts[Constants.GetInt(126468)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126472)] = ThistleHolder.Invoke(ref dayCount);
                                parts[Constants.GetInt(126476)] = StringTable.Get(86291);
                                parts[Constants.GetInt(126480)] = Sentinel110.Apply(pageTwoBox);
                                parts[Constants.GetInt(126484)] = StringTable.Get(1740);
                                statement = LineJoiner.Invoke(parts);
                                head = statement;
                                parts = new string[Constants.GetInt(126488)];
                                parts[Constants.GetInt(126492)] = head;
                                parts[Constants.GetInt(126496)] = StringTable.Get(1745);
                                parts[Constants.GetInt(126500)] = Sentinel110.Apply(companyTextBox);
                                parts[Constants.GetInt(126504)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126508)] = Sentinel110.Apply(cityTextBox);
                                parts[Constants.GetInt(126512)] = StringTable.Get(1731);
                                parts[Constants.GetInt(126516)] = Sentinel110.Apply(countryTextBox);
                                parts[Constants.GetInt(126520)] = StringTable.Get(14747);
                                parts[Constants.GetInt(126524)] = ThistleHolder.Invoke(ref ScoreThreshold);
                                parts[Constants.GetInt(126528)] = StringTable.Get(1791);
                                statement = LineJoiner.Invoke(parts);
                                // The joined text is the sole argument to Execute. The box values
                                // are concatenated into it as they are, with no separate
                                // parameters.
                                connectionProvider.Execute(statement);
                                ClearInputFields();
                            }
                        }
                    }
                } catch (System.Exception ex) {
                    // Any exception from the try body, including parse failures and Execute
                    // errors, goes through Sentinel035.Apply and is passed with a fixed string to
                    // Sentinel099.Invoke. The handler then returns normally.
                    Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(86310));
                }
            }
        }
    }
}
