/*
 * Handles the run click of the date-range report form. It checks a resolved entry against a stored
 * text, reads the form's text boxes and the dateFrom and dateTo controls, and turns many box
 * values into doubles. It then folds all of them into one text that is passed to
 * dataAccess.Execute. The text is built in six stages, each starting from the text of the stage
 * before, so the order of stages fixes the order of values. On success it shows a message, records
 * an entry and opens a DiagnosticReport; any exception is shown and logged instead.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DateRangeReportForm : DevComponents.DotNetBar.OfficeForm
    {
        #region local variables and form events
        /// <summary>
        /// Event handler whose parameters are named unusually: e receives the sender object and g
        /// the event args, and the body reads neither.
        /// </summary>
        private void OnRunClick(System.Object e, System.EventArgs g)
        {
            string entry = ResolveEntry();
            // The comparison becomes 1 or 0 and is checked against Constants.Get(81300). When they
            // differ, a message joining StringTable.Get(1563) with the entry is shown and the
            // method returns before any box is read, so nothing is executed or recorded.
            if ((StringComparer.Invoke(entry, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(81300))
            {
                StaticHolder59.Invoke(TextJoiner.Invoke(StringTable.Get(1563), entry), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(81304), (MessageBoxIcon)Constants.Get(81308));
                return;
            }

            // Everything from reading the boxes through showing the report runs inside this try. A
            // failed conversion, a failed execute or a failure in the report dialog all land in
            // the single catch below.
            try
            {
                string _server = Sentinel110.Call(firstResultBox);
                string _log = Sentinel110.Call(amountBox2);
                // Each numeric field gets its own fresh separator array, whose size, slot and
                // character come from Constants. The array and the box text go to
                // SingletonHolder083, and StaticHolder130 turns that result into a double. Text
                // fields such as _server skip this step and stay strings.
                char[] separators = new char[Constants.Get(81312)];
                separators[Constants.Get(81316)] = (char)Constants.Get(81320);
                double ayThoi = StaticHolder130.Invoke(SingletonHolder083.Call(_log, separators));
                string _database = Sentinel110.Call(quantityBox);
                string _abc = Sentinel110.Call(feeBox);
                string __url = Sentinel110.Call(textBoxDimensions);
                string _a = Sentinel110.Call(textBoxWeight);
                string edfu1Time = Sentinel110.Call(firstValueBox);
                separators = new char[Constants.Get(81324)];
                separators[Constants.Get(81328)] = (char)Constants.Get(81332);
                double ed = StaticHolder130.Invoke(SingletonHolder083.Call(edfu1Time, separators));
                string wadi1Transfer = Sentinel110.Call(fourthResultBox);
                separators = new char[Constants.Get(81336)];
                separators[Constants.Get(81340)] = (char)Constants.Get(81344);
                double wadi1 = StaticHolder130.Invoke(SingletonHolder083.Call(wadi1Transfer, separators));
                string wadi1Add = Sentinel110.Call(FirstValueBox);
                separators = new char[Constants.Get(81348)];
                separators[Constants.Get(81352)] = (char)Constants.Get(81356);
                double wadi1a = StaticHolder130.Invoke(SingletonHolder083.Call(wadi1Add, separators));
                string kafuraTime = Sentinel110.Call(SecondValueBox2);
                separators = new char[Constants.Get(81360)];
                separators[Constants.Get(81364)] = (char)Constants.Get(81368);
                double kafura = StaticHolder130.Invoke(SingletonHolder083.Call(kafuraTime, separators));
                string nasariyaTime = Sentinel110.Call(statusBox);
                separators = new char[Constants.Get(81372)];
                separators[Constants.Get(81376)] = (char)Constants.Get(81380);
                double nasariya = StaticHolder130.Invoke(SingletonHolder083.Call(nasariyaTime, separators));
                string kmTime = Sentinel110.Call(ThirdValueBox);
                separators = new char[Constants.Get(81384)];
                separators[Constants.Get(81388)] = (char)Constants.Get(81392);
                double km51 = StaticHolder130.Invoke(SingletonHolder083.Call(kmTime, separators));
                string kmAdd = Sentinel110.Call(FourthValueBox2);
                separators = new char[Constants.Get(81396)];
                separators[Constants.Get(81400)] = (char)Constants.Get(81404);
                double km51a = StaticHolder130.Invoke(SingletonHolder083.Call(kmAdd, separators));
                string wadi2Transfer = Sentinel110.Call(SixthValueBox);
                separators = new char[Constants.Get(81408)];
                separators[Constants.Get(81412)] = (char)Constants.Get(81416);
                double wadi2 = StaticHolder130.Invoke(SingletonHolder083.Call(wadi2Transfer, separators));
                string wadi2Add = Sentinel110.Call(SecondValueBox);
                separators = new char[Constants.Get(81420)];
                separators[Constants.Get(81424)] = (char)Constants.Get(81428);
                double wadi2a = StaticHolder130.Invoke(SingletonHolder083.Call(wadi2Add, separators));
                string rifaTime = Sentinel110.Call(FifthValueBox2);
                separators = new char[Constants.Get(81432)];
                separators[Constants.Get(81436)] = (char)Constants.Get(81440);
                double rifa = StaticHolder130.Invoke(SingletonHolder083.Call(rifaTime, separators));
                string basraTime = Sentinel110.Call(FirstValueBox2);
                separators = new char[Constants.Get(81444)];
                separators[Constants.Get(81448)] = (char)Constants.Get(81452);
                double basra = StaticHolder130.Invoke(SingletonHolder083.Call(basraTime, separators));
                string nakhilTime = Sentinel110.Call(ThirdValueBox2);
                separators = new char[Constants.Get(81456)];
                separators[Constants.Get(81460)] = (char)Constants.Get(81464);
                double nakhil = StaticHolder130.Invoke(SingletonHolder083.Call(nakhilTime, separators));
                // These three values go through SingletonHolder138 instead of a separator array
                // before StaticHolder130 converts them.
                double tMin = StaticHolder130.Invoke(SingletonHolder138.Call(Sentinel110.Call(textBoxSearchKey)));
                double tMax = StaticHolder130.Invoke(SingletonHolder138.Call(Sentinel110.Call(textBoxSearchTerm)));
                double tmaxin = StaticHolder130.Invoke(SingletonHolder138.Call(Sentinel110.Call(sixthRateBox)));
                string TransID = Sentinel110.Call(inputBox);
                string maxVehiclesText = Sentinel110.Call(SixthValueBox2);
                separators = new char[Constants.Get(81468)];
                separators[Constants.Get(81472)] = (char)Constants.Get(81476);
                double MaxVehicles = StaticHolder130.Invoke(SingletonHolder083.Call(maxVehiclesText, separators));

                // The statement text starts as three StringTable entries joined in order. Each
                // later stage puts the text so far into its first slot and appends more pieces
                // after it.
                string sqlInsert = StringTable.Get(17699);
                sqlInsert = TextJoiner.Invoke(sqlInsert, StringTable.Get(17919));
                sqlInsert = TextJoiner.Invoke(sqlInsert, StringTable.Get(18159));

                string[] parts = new string[Constants.Get(81480)];
                parts[Constants.Get(81484)] = sqlInsert;
                parts[Constants.Get(81488)] = StringTable.Get(1710);
                // Text taken from labels and boxes has each single quote doubled by Replace.
                // Values are separated by StringTable.Get(1731) pieces, and each stage ends with
                // StringTable.Get(1740).
                parts[Constants.Get(81492)] = Sentinel110.Call(keyLabel).Replace("'", "''");
                parts[Constants.Get(81496)] = StringTable.Get(1731);
                // The slot number is read into fromIndex before the date is fetched. That slot
                // then receives dateFrom formatted with StringTable.Get(2058); dateTo is handled
                // the same way into toIndex.
                int fromIndex = Constants.Get(81500);
                DateTime date = InstanceHolder049.Call(dateFrom);
                parts[fromIndex] = SingletonHolder093.Invoke(ref date, StringTable.Get(2058));
                parts[Constants.Get(81504)] = StringTable.Get(1731);
                int toIndex = Constants.Get(81508);
                date = InstanceHolder049.Call(dateTo);
                parts[toIndex] = SingletonHolder093.Invoke(ref date, StringTable.Get(2058));
                parts[Constants.Get(81512)] = StringTable.Get(1740);
                sqlInsert = LineJoiner.Invoke(parts);

                // From this stage on, StringTable.Get(1745) follows the carried-over text, opening
                // the new group of values.
                parts = new string[Constants.Get(81516)];
                parts[Constants.Get(81520)] = sqlInsert;
                parts[Constants.Get(81524)] = StringTable.Get(1745);
                int nowIndex = Constants.Get(81528);
                // The current moment from InstanceHolder065 is formatted with the same
                // StringTable.Get(2058) format as the two range dates.
                date = InstanceHolder065.Invoke();
                parts[nowIndex] = SingletonHolder093.Invoke(ref date, StringTable.Get(2058));
                parts[Constants.Get(81532)] = StringTable.Get(1731);
                parts[Constants.Get(81536)] = _server.Replace("'", "''");
                parts[Constants.Get(81540)] = StringTable.Get(1731);
                parts[Constants.Get(81544)] = ThistleHolder.Invoke(ref ayThoi);
                parts[Constants.Get(81548)] = StringTable.Get(1731);
                parts[Constants.Get(81552)] = _database.Replace("'", "''");
                parts[Constants.Get(81556)] = StringTable.Get(1731);
                parts[Constants.Get(81560)] = _abc.Replace("'", "''");
                parts[Constants.Get(81564)] = StringTable.Get(1740);
                sqlInsert = LineJoiner.Invoke(parts);

                // This stage uses an object array and SingletonHolder052 rather than LineJoiner,
                // so it can carry a raw double. Here wadi1a is stored unconverted, while its
                // numeric neighbours go through ThistleHolder first.
                object[] values = new object[Constants.Get(81568)];
                values[Constants.Get(81572)] = sqlInsert;
                values[Constants.Get(81576)] = StringTable.Get(1745);
                values[Constants.Get(81580)] = __url.Replace("'", "''");
                values[Constants.Get(81584)] = StringTable.Get(1731);
                values[Constants.Get(81588)] = _a.Replace("'", "''");
                values[Constants.Get(81592)] = StringTable.Get(1731);
                values[Constants.Get(81596)] = ThistleHolder.Invoke(ref ed);
                values[Constants.Get(81600)] = StringTable.Get(1731);
                values[Constants.Get(81604)] = ThistleHolder.Invoke(ref wadi1);
                values[Constants.Get(81608)] = StringTable.Get(1731);
                values[Constants.Get(81612)] = wadi1a;
                values[Constants.Get(81616)] = StringTable.Get(1740);
                sqlInsert = SingletonHolder052.Invoke(values);

                parts = new string[Constants.Get(81620)];
                parts[Constants.Get(81624)] = sqlInsert;
                parts[Constants.Get(81628)] = StringTable.Get(1745);
                parts[Constants.Get(81632)] = ThistleHolder.Invoke(ref kafura);
                parts[Constants.Get(81636)] = StringTable.Get(1731);
                parts[Constants.Get(81640)] = ThistleHolder.Invoke(ref nasariya);
                parts[Constants.Get(81644)] = StringTable.Get(1731);
                parts[Constants.Get(81648)] = ThistleHolder.Invoke(ref km51);
                parts[Constants.Get(81652)] = StringTable.Get(1731);
                parts[Constants.Get(81656)] = ThistleHolder.Invoke(ref km51a);
                parts[Constants.Get(81660)] = StringTable.Get(1731);
                parts[Constants.Get(81664)] = ThistleHolder.Invoke(ref wadi2);
                parts[Constants.Get(81668)] = StringTable.Get(1731);
                parts[Constants.Get(81672)] = ThistleHolder.Invoke(ref wadi2a);
                parts[Constants.Get(81676)] = StringTable.Get(1740);
                sqlInsert = LineJoiner.Invoke(parts);

                // This second object-array stage also places a raw double: tMin goes in as is,
                // while tMax beside it passes through ThistleHolder.
                values = new object[Constants.Get(81680)];
                values[Constants.Get(81684)] = sqlInsert;
                values[Constants.Get(81688)] = StringTable.Get(1745);
                values[Constants.Get(81692)] = ThistleHolder.Invoke(ref rifa);
                values[Constants.Get(81696)] = StringTable.Get(1731);
                values[Constants.Get(81700)] = ThistleHolder.Invoke(ref basra);
                values[Constants.Get(81704)] = StringTable.Get(1731);
                values[Constants.Get(81708)] = ThistleHolder.Invoke(ref nakhil);
                values[Constants.Get(81712)] = StringTable.Get(1731);
                values[Constants.Get(81716)] = tMin;
                values[Constants.Get(81720)] = StringTable.Get(1731);
                values[Constants.Get(81724)] = ThistleHolder.Invoke(ref tMax);
                values[Constants.Get(81728)] = StringTable.Get(1740);
                sqlInsert = SingletonHolder052.Invoke(values);

                parts = new string[Constants.Get(81732)];
                parts[Constants.Get(81736)] = sqlInsert;
                parts[Constants.Get(81740)] = StringTable.Get(1745);
                parts[Constants.Get(81744)] = ThistleHolder.Invoke(ref tmaxin);
                parts[Constants.Get(81748)] = StringTable.Get(1731);
                // Unlike the other text fields, TransID passes through SingletonHolder138 before
                // its quotes are doubled.
                parts[Constants.Get(81752)] = SingletonHolder138.Call(TransID).Replace("'", "''");
                parts[Constants.Get(81756)] = StringTable.Get(1731);
                parts[Constants.Get(81760)] = ThistleHolder.Invoke(ref MaxVehicles);
                parts[Constants.Get(81764)] = StringTable.Get(1731);
                // The closing stage stamps a second reading of the current time, which can differ
                // from the first. It is formatted with StringTable.Get(1752) instead of the format
                // used for the other dates, and the stage ends with StringTable.Get(1791) rather
                // than 1740.
                int stampIndex = Constants.Get(81768);
                date = InstanceHolder065.Invoke();
                parts[stampIndex] = SingletonHolder093.Invoke(ref date, StringTable.Get(1752));
                parts[Constants.Get(81772)] = StringTable.Get(1791);
                sqlInsert = LineJoiner.Invoke(parts);

                // Only the fully built text is executed, and only once. If this call throws, the
                // message, the record and the report below are all skipped.
                dataAccess.Execute(sqlInsert);

                DialogResult F1 = Sentinel013.Invoke(StringTable.Get(18331), StringTable.Get(18364));
                // After the message returns, dataAccess.Record receives titleText and two
                // StringTable entries.
                dataAccess.Record(titleText, StringTable.Get(53722), StringTable.Get(18446));

                // A new DiagnosticReport is created on each run that gets this far and handed to
                // StaticHolder96.Call, which returns a DialogResult.
                DiagnosticReport fm = new DiagnosticReport();
                DialogResult h = StaticHolder96.Call(fm);
            }
            catch (Exception ex)
            {
                // The text Sentinel035 produces for the exception is shown with
                // StringTable.Get(18477) and then passed to dataAccess.Log. The exception is not
                // rethrown, so after a caught exception the handler returns normally.
                DialogResult F1 = Sentinel099.Invoke(Sentinel035.Call(ex), StringTable.Get(18477));
                dataAccess.Log(Sentinel035.Call(ex));
            }
        }
        #endregion
    }
}
