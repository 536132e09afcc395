/*
 * Turns text typed into the form's boxes into numbers, combines them and writes the results into
 * other boxes, and wires form events to load, report and lookup routines. The three Calculate
 * methods form a chain through shared controls: CalculateVolume writes amountBox, which
 * CalculateTotal reads before writing sixthValueBox, which CalculateSubtotal reads along with
 * fifthValueBox before writing resultBox. Each calculation first decides from empty-string tests
 * whether to skip. It then parses inside a try block, so an exception is handed to Sentinel013
 * instead of leaving the method. The two key-press handlers share one pattern and differ only in
 * which box they inspect.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Sums five parsed box values and stores the combined figure in amountBox, which
        /// CalculateTotal reads; run it before CalculateTotal when both must be current.
        /// </summary>
        private void CalculateVolume()
        {
            bool skip;
            // The skip flag has two branches. When heightBox, secondInput, fourthInput and
            // fifthInput all compare equal to the empty string, the depthBox comparison against a
            // constant decides it. Otherwise it is set directly from another constant, whatever
            // depthBox holds.
            if (StringComparer.Invoke(Sentinel110.InvokeInstance(heightBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(secondInput), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(fourthInput), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(fifthInput), ""))
                skip = (StringComparer.Invoke(Sentinel110.InvokeInstance(depthBox), "") ? 1 : 0) == Constants.GetInt32(12144);
            else
                skip = Constants.GetInt32(12148) != 0;
            if (!skip)
                try
                {
                    // Each of the five inputs goes through the same three steps: read with
                    // Sentinel110, trim with a freshly built character array via
                    // SingletonHolder083, then convert with StaticHolder130. A new array is made
                    // for every field, so changing one field's trim set does not affect the
                    // others.
                    string heightText = Sentinel110.InvokeInstance(heightBox);
                    char[] trimChars = new char[Constants.GetInt32(12152)];
                    trimChars[Constants.GetInt32(12156)] = (char)Constants.GetInt32(12160);
                    double height = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(heightText, trimChars));
                    string secondText = Sentinel110.InvokeInstance(secondInput);
                    trimChars = new char[Constants.GetInt32(12164)];
                    trimChars[Constants.GetInt32(12168)] = (char)Constants.GetInt32(12172);
                    double second = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(secondText, trimChars));
                    string fourthText = Sentinel110.InvokeInstance(fourthInput);
                    trimChars = new char[Constants.GetInt32(12176)];
                    trimChars[Constants.GetInt32(12180)] = (char)Constants.GetInt32(12184);
                    double fourth = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(fourthText, trimChars));
                    string fifthText = Sentinel110.InvokeInstance(fifthInput);
                    trimChars = new char[Constants.GetInt32(12188)];
                    trimChars[Constants.GetInt32(12192)] = (char)Constants.GetInt32(12196);
                    double fifth = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(fifthText, trimChars));
                    string depthText = Sentinel110.InvokeInstance(depthBox);
                    trimChars = new char[Constants.GetInt32(12200)];
                    trimChars[Constants.GetInt32(12204)] = (char)Constants.GetInt32(12208);
                    double depth = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(depthText, trimChars));
                    double total = Constants.GetDouble(12212);
                    // total starts from a constant rather than zero and adds the InstanceHolder050
                    // result for the five-value sum and a second constant. The total is passed by
                    // reference to ThistleHolder, and the text it returns goes into amountBox.
                    total += InstanceHolder050.Invoke(height + second + fourth + fifth + depth, Constants.GetInt32(12220)); TextSetter.InvokeInstance(amountBox, ThistleHolder.Invoke(ref total));
                }
                catch (Exception exc)
                {
                    // Any exception thrown while reading, converting or writing is caught here.
                    // Because TextSetter is the last call, a failure before it leaves amountBox
                    // with its previous text. The exception goes through Sentinel035 to
                    // Sentinel013 together with a string from StringTable.
                    Sentinel013.Invoke(Sentinel035.InvokeInstance(exc), StringTable.GetString(15541));
                }
        }

        /// <summary>
        /// Subtracts six parsed box values from the amount in amountBox and writes the difference
        /// to sixthValueBox, which CalculateSubtotal then reads.
        /// </summary>
        private void CalculateTotal()
        {
            bool skip;
            // Same two-branch skip test as CalculateVolume, here over six boxes. amountBox decides
            // the outcome only when all six compare equal to the empty string.
            if (StringComparer.Invoke(Sentinel110.InvokeInstance(firstBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(firstValueBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(secondValueBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(fourthValueBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(discountBox), "") && StringComparer.Invoke(Sentinel110.InvokeInstance(factorBox), ""))
                skip = (StringComparer.Invoke(Sentinel110.InvokeInstance(amountBox), "") ? 1 : 0) == Constants.GetInt32(12224);
            else
                skip = Constants.GetInt32(12228) != 0;
            if (!skip)
                try
                {
                    string amountText = Sentinel110.InvokeInstance(amountBox);
                    char[] trimChars = new char[Constants.GetInt32(12232)];
                    trimChars[Constants.GetInt32(12236)] = (char)Constants.GetInt32(12240);
                    double amount = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(amountText, trimChars));
                    string firstText = Sentinel110.InvokeInstance(firstBox);
                    trimChars = new char[Constants.GetInt32(12244)];
                    trimChars[Constants.GetInt32(12248)] = (char)Constants.GetInt32(12252);
                    double first = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(firstText, trimChars));
                    string firstValueText = Sentinel110.InvokeInstance(firstValueBox);
                    trimChars = new char[Constants.GetInt32(12256)];
                    trimChars[Constants.GetInt32(12260)] = (char)Constants.GetInt32(12264);
                    double firstValue = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(firstValueText, trimChars));
                    string secondValueText = Sentinel110.InvokeInstance(secondValueBox);
                    trimChars = new char[Constants.GetInt32(12268)];
                    trimChars[Constants.GetInt32(12272)] = (char)Constants.GetInt32(12276);
                    double secondValue = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(secondValueText, trimChars));
                    string fourthValueText = Sentinel110.InvokeInstance(fourthValueBox);
                    trimChars = new char[Constants.GetInt32(12280)];
                    trimChars[Constants.GetInt32(12284)] = (char)Constants.GetInt32(12288);
                    double fourthValue = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(fourthValueText, trimChars));
                    string discountText = Sentinel110.InvokeInstance(discountBox);
                    trimChars = new char[Constants.GetInt32(12292)];
                    trimChars[Constants.GetInt32(12296)] = (char)Constants.GetInt32(12300);
                    double discount = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(discountText, trimChars));
                    string factorText = Sentinel110.InvokeInstance(factorBox);
                    trimChars = new char[Constants.GetInt32(12304)];
                    trimChars[Constants.GetInt32(12308)] = (char)Constants.GetInt32(12312);
                    double factor = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(factorText, trimChars));
                    double net = Constants.GetDouble(12316);
                    // The bracketed sum is subtracted as a whole. With amount 100 and the six
                    // other values 10, 5, 0, 0, 0 and 5, InstanceHolder050 receives 100 − 20 = 80,
                    // and its result is added to the constant start value.
                    net += InstanceHolder050.Invoke(amount - (first + secondValue + discount + firstValue + fourthValue + factor), Constants.GetInt32(12324)); TextSetter.InvokeInstance(sixthValueBox, ThistleHolder.Invoke(ref net));
                }
                catch (Exception exc) 
                {
                    // As in CalculateVolume, a failure before TextSetter leaves sixthValueBox
                    // unchanged and is reported through Sentinel013 with its own StringTable
                    // entry.
                    Sentinel013.Invoke(Sentinel035.InvokeInstance(exc), StringTable.GetString(15584));
                }
        }

        /// <summary>
        /// Adds the values of sixthValueBox and fifthValueBox and writes the result to resultBox,
        /// the last step of the chain that starts in CalculateVolume.
        /// </summary>
        private void CalculateSubtotal()
        {
            // A non-empty fifthValueBox sets skip from a constant; only an empty fifthValueBox
            // lets the sixthValueBox comparison decide.
            bool skip = !StringComparer.Invoke(Sentinel110.InvokeInstance(fifthValueBox), "") ? Constants.GetInt32(12332) != 0 : (StringComparer.Invoke(Sentinel110.InvokeInstance(sixthValueBox), "") ? 1 : 0) == Constants.GetInt32(12328);
            if (!skip)
                try
                {
                    string sixthText = Sentinel110.InvokeInstance(sixthValueBox);
                    char[] trimChars = new char[Constants.GetInt32(12336)];
                    trimChars[Constants.GetInt32(12340)] = (char)Constants.GetInt32(12344);
                    // sixth is trimmed through SingletonHolder083 like the other fields, while
                    // fifth takes a different path through ControlTextAccessor before
                    // StaticHolder130 converts it.
                    double sixth = StaticHolder130.Invoke(SingletonHolder083.InvokeInstance(sixthText, trimChars)), fifth = StaticHolder130.Invoke(ControlTextAccessor.InvokeInstance(Sentinel110.InvokeInstance(fifthValueBox)));
                    double subtotal = Constants.GetDouble(12348);
                    // Example: sixth 80 and fifth 20 give 100 as the first InstanceHolder050
                    // argument. Its result is added to the constant start value before being
                    // formatted into resultBox.
                    subtotal += InstanceHolder050.Invoke(sixth + fifth, Constants.GetInt32(12356)); TextSetter.InvokeInstance(resultBox, ThistleHolder.Invoke(ref subtotal));
                }
                catch (Exception exc)
                {
                    Sentinel013.Invoke(Sentinel035.InvokeInstance(exc), StringTable.GetString(15625));
                }
        }

        /// <summary>
        /// Runs three loaders one after another; each call returns before the next begins.
        /// </summary>
        private void HandleInitialize(object sender, EventArgs e)
        {
            LoadResults();
            LoadCodeAndDescription();
            LoadDetails();
        }

        /// <summary>
        /// Calls seventeen loaders, reports and lookups in a fixed sequence on each event.
        /// ComputeAverageRate is also reachable on its own through OnRefreshRequested.
        /// </summary>
        private void ReloadAll(object sender, EventArgs e)
        {
            LoadKeyFilter();
            LoadSubtotal();
            LoadRecord();
            CheckRecordExists();
            LoadDiscount();
            RunFirstReport();
            ComputeAverageRate();
            RunSecondReport();
            RunThirdReport();
            RunFourthReport();
            LookupFirstValue();
            LookupSecondValue();
            LookupThirdValue();
            LookupFourthValue();
            LookupFifthValue();
            LoadMainReport();
            LoadDetailReport();
        }

        /// <summary>
        /// Copies two cells, picked by constant indexes from resultsGrid, into titleLabel and
        /// subtitleLabel, then clears the grid cells.
        /// </summary>
        private void UpdateLabels(object sender, EventArgs e)
        {
            try
            {
                // The steps run in order. If reading the second cell throws, titleLabel already
                // shows the new title and ClearGridCells is skipped. The empty catch below
                // discards every exception, so such a failure is not reported.
                string title = SingletonHolder138.InvokeInstance(InstanceHolder019.InvokeInstance(StaticHolder37.InvokeInstance(StaticHolder111.InvokeInstance(StaticHolder141.InvokeInstance(resultsGrid)), Constants.GetInt32(12360)))); TextSetter.InvokeInstance(titleLabel, title); string subtitle = SingletonHolder138.InvokeInstance(InstanceHolder019.InvokeInstance(StaticHolder37.InvokeInstance(StaticHolder111.InvokeInstance(StaticHolder141.InvokeInstance(resultsGrid)), Constants.GetInt32(12364)))); TextSetter.InvokeInstance(subtitleLabel, subtitle); ClearGridCells(); }
            catch (Exception)
            {
            }
        }

        private void OnSubtotalChanged(object sender, EventArgs e)
        {
            // Forwards to CalculateSubtotal; the sender and event data are not used.
            CalculateSubtotal();
        }

        private void OnSecondaryAction(object sender, EventArgs e)
        {
            // Forwards to ComputeNetAmount; the sender and event data are not used.
            ComputeNetAmount();
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            // Forwards to ComputeAverageRate, the same routine ReloadAll calls in its sequence.
            ComputeAverageRate();
        }

        /// <summary>
        /// Screens each typed key. It tests the key character with Sentinel049 and Sentinel087, and
        /// for the character held in separator it also checks the current text of keyFilterBox.
        /// </summary>
        private void OnAmountKeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt32(12368);
            // If Sentinel049 is true for the key, check comes straight from a constant. Otherwise
            // check is Sentinel087's answer compared with a constant.
            bool check = Sentinel049.Invoke(Sentinel070.InvokeInstance(e)) ? Constants.GetInt32(12376) != 0 : (Sentinel087.Invoke(Sentinel070.InvokeInstance(e)) ? 1 : 0) == Constants.GetInt32(12372);
            if (check)
            {
                // A character other than separator sets check from a constant. Only the separator
                // runs InstanceHolder075 on keyFilterBox's text, and its result is compared with
                // two constants. A false result returns without acting on e.
                check = Sentinel070.InvokeInstance(e) != separator ? Constants.GetInt32(12388) != 0 : (InstanceHolder075.InvokeInstance(Sentinel110.InvokeInstance(keyFilterBox), Sentinel050.Invoke(ref separator)) == Constants.GetInt32(12380) ? 1 : 0) == Constants.GetInt32(12384);
                if (!check)
                    return;
                // Reached only when both tests pass. Sentinel067 gets two StringTable strings and
                // a MessageBoxButtons value, then LichenHolder is applied to the event args with a
                // flag derived from a constant.
                Sentinel067.Invoke(StringTable.GetString(1384), StringTable.GetString(1419), (MessageBoxButtons)Constants.GetInt32(12392));
                LichenHolder.InvokeInstance(e, Constants.GetInt32(12396) != 0);
            }
        }

        /// <summary>
        /// Same screening as OnAmountKeyPress, step for step, except that the separator test
        /// inspects codeBox; a change to one handler's rules is not picked up by the other.
        /// </summary>
        private void OnCodeKeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.GetInt32(12400);
            bool check = Sentinel049.Invoke(Sentinel070.InvokeInstance(e)) ? Constants.GetInt32(12408) != 0 : (Sentinel087.Invoke(Sentinel070.InvokeInstance(e)) ? 1 : 0) == Constants.GetInt32(12404);
            if (check)
            {
                check = Sentinel070.InvokeInstance(e) != separator ? Constants.GetInt32(12420) != 0 : (InstanceHolder075.InvokeInstance(Sentinel110.InvokeInstance(codeBox), Sentinel050.Invoke(ref separator)) == Constants.GetInt32(12412) ? 1 : 0) == Constants.GetInt32(12416);
                if (!check)
                    return;
                Sentinel067.Invoke(StringTable.GetString(1384), StringTable.GetString(1419), (MessageBoxButtons)Constants.GetInt32(12424));
                LichenHolder.InvokeInstance(e, Constants.GetInt32(12428) != 0);
            }
        }
    }
}
