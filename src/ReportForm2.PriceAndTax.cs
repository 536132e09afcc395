/*
 * Fills and recalculates a chain of price, tax and total text boxes on the report form from
 * database lookups keyed by a value read from resultGrid. Three loader methods each run a query
 * through dataAccess. Each one either copies a field of the result into one box or writes a shared
 * fallback string from StringTable into it. CalculateRate turns fieldTwoBox and addressBox into
 * customerCodeBox, SumColumns totals matching rows into customerNameBox, firstSettingBox and
 * reportStatusBox, and CalculateResult2 combines customerCodeBox and customerNameBox into
 * resultBox, so running them in that order lets each read what the previous one wrote. Each
 * method's queries and calculations run inside a try block whose handler shows the exception text
 * in a message box instead of rethrowing.
 */
using System;
using System.Data;
using System.Globalization;
namespace App
{
    public sealed partial class ReportForm2 : DevComponents.DotNetBar.OfficeForm
    {

        /// <summary>
        /// Puts a looked-up value into fieldFiveBox, or the fallback text used by all three loaders
        /// when the lookup gives nothing usable.
        /// </summary>
        private void LoadFirstCounts() {
            try {
                // The key is read from resultGrid through a chain of accessors with a constant
                // index and is spliced unchanged into the query text between a prefix and a suffix
                // from StringTable.
                string Ma_Mat_Hang_11 = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt32(33804))));
                string strBangGia11 = StaticHolder25.Call(StringTable.Get(13997), Ma_Mat_Hang_11, StringTable.Get(12531));
                DataTable tableBangGia11 = dataAccess.GetDataTable(strBangGia11);
                DataRow rowGia11;
                // check compares a value derived from the result table against a constant, then
                // tests whether that comparison's 0 or 1 equals another constant; when check is
                // false the box is filled from the table, otherwise the fallback is written.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tableBangGia11)) > Constants.GetInt32(33808) ? 1 : 0) == Constants.GetInt32(33812);
                if (!check) {
                    // Copies one column, picked by a constant index, of one result row into the
                    // box first; the next check can still overwrite it, so the box keeps this
                    // value only when that check stays false.
                    TextSetter.Invoke(fieldFiveBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia11), Constants.GetInt32(33816)), Constants.GetInt32(33820))));
                    rowGia11 = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia11), Constants.GetInt32(33824));
                    // Reads a column by name from a row of the same table and compares its text
                    // with the empty string through EmptyChecker; if the resulting check is false,
                    // the copied value is replaced by the fallback text.
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(rowGia11, StringTable.Get(14114))), "") ? 1 : 0) == Constants.GetInt32(33828);
                    if (!check) {
                        TextSetter.Invoke(fieldFiveBox, StringTable.Get(4914));
                    }
                }
                else {
                    TextSetter.Invoke(fieldFiveBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                // Shows the exception text with a StringTable caption and also writes it to the
                // log; nothing is rethrown, so the box keeps whatever text it had when the failure
                // happened, possibly the value written just before the second check.
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14125));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    
        /// <summary>
        /// Same fill-or-fallback pattern as LoadFirstCounts with its own query parts, column name
        /// and message, but its output goes to discountRateBox.
        /// </summary>
        private void LoadSecondCounts() {
            try {
                string Ma_Mat_Hang_11 = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt32(33832))));
                string strBangGia11 = StaticHolder25.Call(StringTable.Get(14172), Ma_Mat_Hang_11, StringTable.Get(648));
                DataTable tableBangGia11 = dataAccess.GetDataTable(strBangGia11);
                DataRow rowGia11;
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tableBangGia11)) > Constants.GetInt32(33836) ? 1 : 0) == Constants.GetInt32(33840);
                if (!check) {
                    TextSetter.Invoke(discountRateBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia11), Constants.GetInt32(33844)), Constants.GetInt32(33848))));
                    rowGia11 = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia11), Constants.GetInt32(33852));
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(rowGia11, StringTable.Get(14293))), "") ? 1 : 0) == Constants.GetInt32(33856);
                    if (!check) {
                        TextSetter.Invoke(discountRateBox, StringTable.Get(4914));
                    }
                }
                else {
                    TextSetter.Invoke(discountRateBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14308));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    
        /// <summary>
        /// Same fill-or-fallback pattern into fieldTwoBox, but the query is also bounded by
        /// fromDate and toDate, and fieldTwoBox is the input CalculateRate reads afterwards.
        /// </summary>
        private void LoadStartValue() {
            try {
                string Ma_Mat_Hang_11 = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt32(33860))));
                string strBangGia;
                DataTable tableBangGia;
                DataRow rowGia;
                // Seven assignments fill the slots, alternating fixed StringTable text with the
                // key and the two dates, and SingletonHolder052 joins them into one query string.
                object[] ExecBangGiaNhapDenDiemParams = new object[Constants.GetInt32(33864)];
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33868)] = StringTable.Get(34536);
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33872)] = Ma_Mat_Hang_11;
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33876)] = StringTable.Get(16515);
                // The "s" format with the invariant culture writes the date as yyyy-MM-ddTHH:mm:ss
                // whatever the machine's regional settings, so the text embedded in the query does
                // not vary with locale.
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33880)] = InstanceHolder049.Invoke(fromDate).ToString("s", CultureInfo.InvariantCulture);
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33884)] = StringTable.Get(10648);
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33888)] = InstanceHolder049.Invoke(toDate).ToString("s", CultureInfo.InvariantCulture);
                ExecBangGiaNhapDenDiemParams[Constants.GetInt32(33892)] = StringTable.Get(648);
                strBangGia = SingletonHolder052.Call(ExecBangGiaNhapDenDiemParams);
                tableBangGia = dataAccess.GetDataTable(strBangGia);
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(tableBangGia)) > Constants.GetInt32(33896) ? 1 : 0) == Constants.GetInt32(33900);
                if (!check) {
                    TextSetter.Invoke(fieldTwoBox, SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia), Constants.GetInt32(33904)), Constants.GetInt32(33908))));
                    rowGia = SingletonHolder028.Invoke(InstanceHolder078.Invoke(tableBangGia), Constants.GetInt32(33912));
                    check = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(rowGia, StringTable.Get(14754))), "") ? 1 : 0) == Constants.GetInt32(33916);
                    if (!check) {
                        TextSetter.Invoke(fieldTwoBox, StringTable.Get(4914));
                    }
                }
                else {
                    TextSetter.Invoke(fieldTwoBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex) {
                System.Windows.Forms.DialogResult answer = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(14767));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
    
        /// <summary>
        /// Derives a value from the price in fieldTwoBox and the rate in addressBox and writes it
        /// to customerCodeBox.
        /// </summary>
        private void CalculateRate() {
            // skip is a constant when fieldTwoBox's comparison with "" is false; otherwise it is 1
            // or 0 depending on whether addressBox's comparison with "" matches a constant. The
            // body runs only when skip ends up 0, and otherwise customerCodeBox is left unchanged.
            int skip = !StringComparer.Call(Sentinel110.Invoke(fieldTwoBox), "") ? Constants.GetInt32(33924) : ((StringComparer.Call(Sentinel110.Invoke(addressBox), "") ? 1 : 0) == Constants.GetInt32(33920) ? 1 : 0);
            if (skip == 0)
            {
                try {
                    string priceText = Sentinel110.Invoke(fieldTwoBox);
                    double DonGiaCoTax, Tax, DonGiaKhongTax;
                    // Only one slot of the separator array is set, from a constant character code,
                    // and it is passed with the price text to SingletonHolder083 before the result
                    // is converted to a number.
                    char[] separators = new char[Constants.GetInt32(33928)];
                    separators[Constants.GetInt32(33932)] = (char)Constants.GetInt32(33936);
                    DonGiaCoTax = StaticHolder130.Call(SingletonHolder083.Invoke(priceText, separators));
                    Tax = StaticHolder130.Call(ControlTextAccessor.Invoke(Sentinel110.Invoke(addressBox)));
                    DonGiaKhongTax = Constants.GetDouble(33940);
                    // The amount subtracted is price times Tax over a constant divisor; if Tax
                    // over the divisor comes to 0.1, a price of 110 gives 110 - 11 = 99, which
                    // passes through InstanceHolder050 with an integer constant and is added to
                    // the starting constant set just above.
                    DonGiaKhongTax += InstanceHolder050.Call(DonGiaCoTax - DonGiaCoTax * Tax / Constants.GetDouble(33948), Constants.GetInt32(33956));
                    // ThistleHolder takes the value by ref and its text goes into customerCodeBox,
                    // which SumColumns and CalculateResult2 both read.
                    TextSetter.Invoke(customerCodeBox, ThistleHolder.Call(ref DonGiaKhongTax));
                }
                catch (Exception ex) {
                    // Parse or arithmetic errors are only shown, not logged, and customerCodeBox
                    // keeps its previous text.
                    System.Windows.Forms.DialogResult answer = Sentinel013.Call(Sentinel035.Invoke(ex), StringTable.Get(14834));
                }
            }
        }
    
        /// <summary>
        /// Totals three numeric columns over the rows that match customerCodeBox's value and shows
        /// each sum in its own box.
        /// </summary>
        private void SumColumns() {
            string strBHDV;
            DataTable tableBHDV;
            double TotalValue;
            string filterBHDV;
            DataRow[] rowBHDV;
            double tongGia, tongThue, tongCong;
            int i;
            // Work runs only when comparing customerCodeBox's text with "" leaves check false;
            // otherwise the three total boxes keep their current text.
            bool check = (StringComparer.Call(Sentinel110.Invoke(customerCodeBox), "") ? 1 : 0) == Constants.GetInt32(33960);
            if (!check)
            {
                try {
                    // Each single quote in the filterCombo value is doubled, so a'b becomes a''b
                    // and can sit inside a quoted literal in the query text without ending it.
                    strBHDV = InstanceHolder059.Call(StringTable.Get(34756), Convert.ToString(Sentinel106.Invoke(filterCombo)).Replace("'", "''"), StringTable.Get(648));
                    tableBHDV = dataAccess.GetDataTable(strBHDV);
                    string valueText = Sentinel110.Invoke(customerCodeBox);
                    char[] separators = new char[Constants.GetInt32(33964)];
                    separators[Constants.GetInt32(33968)] = (char)Constants.GetInt32(33972);
                    TotalValue = StaticHolder130.Call(SingletonHolder083.Invoke(valueText, separators));
                    // The row filter is built from five parts with TotalValue placed twice between
                    // three fixed StringTable pieces, then applied to the fetched table through
                    // Sentinel116 to select the rows to total.
                    object[] args_3 = new object[Constants.GetInt32(33976)];
                    args_3[Constants.GetInt32(33980)] = StringTable.Get(15053);
                    args_3[Constants.GetInt32(33984)] = TotalValue;
                    args_3[Constants.GetInt32(33988)] = StringTable.Get(15074);
                    args_3[Constants.GetInt32(33992)] = TotalValue;
                    args_3[Constants.GetInt32(33996)] = StringTable.Get(15085);
                    filterBHDV = SingletonHolder052.Call(args_3);
                    rowBHDV = Sentinel116.Invoke(tableBHDV, filterBHDV);
                    tongGia = Constants.GetDouble(34000);
                    tongThue = Constants.GetDouble(34008);
                    tongCong = Constants.GetDouble(34016);
                    i = Constants.GetInt32(34024);
                    // The loop starts and steps by constants; each visited row adds its three
                    // constant-indexed columns, converted by StaticHolder130, to the running sums.
                    // With no matching rows the sums stay at their starting constants.
                    for ( ; i < rowBHDV.Length; i += Constants.GetInt32(34040)) {
                        tongGia += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rowBHDV[i], Constants.GetInt32(34028))));
                        tongThue += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rowBHDV[i], Constants.GetInt32(34032))));
                        tongCong += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder094.Invoke(rowBHDV[i], Constants.GetInt32(34036))));
                    }
                    // customerNameBox receives the first sum and later serves as the Tax input of
                    // CalculateResult2.
                    TextSetter.Invoke(customerNameBox, ThistleHolder.Call(ref tongGia));
                    TextSetter.Invoke(firstSettingBox, ThistleHolder.Call(ref tongThue));
                    TextSetter.Invoke(reportStatusBox, ThistleHolder.Call(ref tongCong));
                }
                catch (Exception ex) {
                    // Errors are shown here but not written to the log.
                    System.Windows.Forms.DialogResult answer = Sentinel013.Call(Sentinel035.Invoke(ex), StringTable.Get(34910));
                }
            }
        }
    
        /// <summary>
        /// Computes a price from customerCodeBox and the Tax value in customerNameBox and writes it
        /// to resultBox.
        /// </summary>
        private void CalculateResult2() {
            // Same skip rule as CalculateRate, applied to customerCodeBox and customerNameBox.
            int skip = !StringComparer.Call(Sentinel110.Invoke(customerCodeBox), "") ? Constants.GetInt32(34048) : ((StringComparer.Call(Sentinel110.Invoke(customerNameBox), "") ? 1 : 0) == Constants.GetInt32(34044) ? 1 : 0);
            if (skip == 0)
            {
                try {
                    string priceText = Sentinel110.Invoke(customerCodeBox);
                    double DonGiaKhongTax, Tax, DonGiaCoTax;
                    char[] separators = new char[Constants.GetInt32(34052)];
                    separators[Constants.GetInt32(34056)] = (char)Constants.GetInt32(34060);
                    DonGiaKhongTax = StaticHolder130.Call(SingletonHolder083.Invoke(priceText, separators));
                    Tax = StaticHolder130.Call(ControlTextAccessor.Invoke(Sentinel110.Invoke(customerNameBox)));
                    DonGiaCoTax = Constants.GetDouble(34064);
                    // Only price times Tax over a constant divisor goes through InstanceHolder050
                    // and is added to the starting constant; with a price of 99 and Tax over the
                    // divisor at 0.1, the term is 9.9 before that call.
                    DonGiaCoTax += InstanceHolder050.Call(DonGiaKhongTax * Tax / Constants.GetDouble(34072), Constants.GetInt32(34080));
                    TextSetter.Invoke(resultBox, ThistleHolder.Call(ref DonGiaCoTax));
                }
                catch (Exception ex) {
                    System.Windows.Forms.DialogResult answer = Sentinel013.Call(Sentinel035.Invoke(ex), StringTable.Get(34985));
                }
            }
        }
    }
}
