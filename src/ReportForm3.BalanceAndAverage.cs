/*
 * Computes derived figures for ReportForm3 from its text boxes and database queries, and writes
 * them back into other boxes. CalculateTotals subtracts six box values from fifthInputBox's value
 * and puts the result in sixthValueBox. CalculateSum reads sixthValueBox, adds checkBox's number
 * and writes the total to sourceTextBox. CalculateQuotient divides startBox by divisorBox into
 * averageBox, and SummarizeRows uses that averageBox value to filter query rows and total one
 * column into countBox. LoadSummary queries with a value taken from resultGrid plus fromDate and
 * toDate, and sets statusBox. Each method catches exceptions raised inside its try block and hands
 * them to a reporting helper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
namespace App
{
    public sealed partial class ReportForm3 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Does its work only when the guard below leaves skip at 0. The guard compares seven
        /// boxes, each read through Sentinel110, against the first string-table entry, and its
        /// outcome also depends on two constant-table values.
        /// </summary>
        private void CalculateTotals()
        {
            int skip;
            // All six comparisons must succeed before fifthInputBox is checked at all; if any one
            // fails, skip is taken straight from the constant table.
            if (StringComparer.Invoke(Sentinel110.Call(baseBox), StringTable.Get(0)) &&
            StringComparer.Invoke(Sentinel110.Call(firstValueBox), StringTable.Get(0)) &&
            StringComparer.Invoke(Sentinel110.Call(secondValueBox), StringTable.Get(0)) &&
            StringComparer.Invoke(Sentinel110.Call(fourthTextBox), StringTable.Get(0)) &&
            StringComparer.Invoke(Sentinel110.Call(costBox), StringTable.Get(0)) &&
            StringComparer.Invoke(Sentinel110.Call(fifthValueBox), StringTable.Get(0)))
                skip = (StringComparer.Invoke(Sentinel110.Call(fifthInputBox), StringTable.Get(0)) ? 1 : 0) == Constants.GetInt32(95724) ? 1 : 0;
            else
                skip = Constants.GetInt32(95728);
            if (skip == 0)
            {
                try
                {
                    double dTONG_SOLANVANG;
                    double dSO_PHUT_T1;
                    double dSO_SANG;
                    double dSO_PHUT_T2;
                    double dSO_TIENC1;
                    double dSO_TIENC2;
                    double dTONGSOTIEN;
                    // Each box's text is trimmed with a trim-character array built from
                    // constant-table values and then converted to double by StaticHolder130; any
                    // exception from these steps is caught below.
                    string ddTONG_SOLANVANG = fifthInputBox.Text;
                    char[] trimChars = new char[Constants.GetInt32(95732)];
                    trimChars[Constants.GetInt32(95736)] = (char)Constants.GetInt32(95740);
                    dTONG_SOLANVANG = StaticHolder130.Invoke(SingletonHolder083.Call(ddTONG_SOLANVANG, trimChars));
                    string dtbSO_PHUT_T1 = baseBox.Text;
                    trimChars = new char[Constants.GetInt32(95744)];
                    trimChars[Constants.GetInt32(95748)] = (char)Constants.GetInt32(95752);
                    dSO_PHUT_T1 = StaticHolder130.Invoke(SingletonHolder083.Call(dtbSO_PHUT_T1, trimChars));
                    string dtbSO_SANG = firstValueBox.Text;
                    trimChars = new char[Constants.GetInt32(95756)];
                    trimChars[Constants.GetInt32(95760)] = (char)Constants.GetInt32(95764);
                    dSO_SANG = StaticHolder130.Invoke(SingletonHolder083.Call(dtbSO_SANG, trimChars));
                    string dtbSO_PHUT_T2 = secondValueBox.Text;
                    trimChars = new char[Constants.GetInt32(95768)];
                    trimChars[Constants.GetInt32(95772)] = (char)Constants.GetInt32(95776);
                    dSO_PHUT_T2 = StaticHolder130.Invoke(SingletonHolder083.Call(dtbSO_PHUT_T2, trimChars));
                    string dtbSO_TIENC1 = fourthTextBox.Text;
                    trimChars = new char[Constants.GetInt32(95780)];
                    trimChars[Constants.GetInt32(95784)] = (char)Constants.GetInt32(95788);
                    dSO_TIENC1 = StaticHolder130.Invoke(SingletonHolder083.Call(dtbSO_TIENC1, trimChars));
                    string dtbSO_TIENC2 = costBox.Text;
                    trimChars = new char[Constants.GetInt32(95792)];
                    trimChars[Constants.GetInt32(95796)] = (char)Constants.GetInt32(95800);
                    dSO_TIENC2 = StaticHolder130.Invoke(SingletonHolder083.Call(dtbSO_TIENC2, trimChars));
                    string dtbTONGSOTIEN = fifthValueBox.Text;
                    trimChars = new char[Constants.GetInt32(95804)];
                    trimChars[Constants.GetInt32(95808)] = (char)Constants.GetInt32(95812);
                    dTONGSOTIEN = StaticHolder130.Invoke(SingletonHolder083.Call(dtbTONGSOTIEN, trimChars));
                    double TONGTHOIGIAN;
                    TONGTHOIGIAN = Constants.GetDouble(95816);

                    // The value handed to InstanceHolder050 is fifthInputBox's number minus the
                    // sum of the other six. For example, 100 minus boxes summing to 60 gives 40,
                    // which is then processed with a constant-table argument and added to the
                    // constant starting value.
                    TONGTHOIGIAN += InstanceHolder050.Invoke(dTONG_SOLANVANG - (dSO_PHUT_T1 + dSO_PHUT_T2 + dSO_TIENC2 + dSO_SANG + dSO_TIENC1 + dTONGSOTIEN), Constants.GetInt32(95824));
                    // ThistleHolder takes the total by ref, and its result becomes the text of
                    // sixthValueBox, the box CalculateSum reads.
                    TextSetter.Call(
                    sixthValueBox,
                    ThistleHolder.Invoke(ref TONGTHOIGIAN));
                }
                catch (Exception ex)
                {
                    // An exception raised before the TextSetter call leaves sixthValueBox as it
                    // was; the exception is passed to Sentinel013 with a string-table message.
                    DialogResult myresult = Sentinel013.Invoke(Sentinel035.Call(ex), StringTable.Get(15584));
                }
            }
        }
        /// <summary>
        /// Adds the number in sixthValueBox, the box CalculateTotals writes, to the number in
        /// checkBox, and writes the combined result to sourceTextBox.
        /// </summary>
        private void CalculateSum()
        {
            // When checkBox's comparison fails, a constant-table value alone decides whether to
            // proceed; otherwise sixthValueBox's comparison result is matched against another
            // constant.
            if ((!StringComparer.Invoke(Sentinel110.Call(checkBox), StringTable.Get(0)) ? Constants.GetInt32(95832) : ((StringComparer.Invoke(Sentinel110.Call(sixthValueBox), StringTable.Get(0)) ? 1 : 0) == Constants.GetInt32(95828) ? 1 : 0)) == 0)
            {
                try
                {
                    string dtbTONGTHOIGIAN = sixthValueBox.Text;
                    char[] trimChars = new char[Constants.GetInt32(95836)];
                    trimChars[Constants.GetInt32(95840)] = (char)Constants.GetInt32(95844);
                    double dTONGTHOIGIAN = StaticHolder130.Invoke(SingletonHolder083.Call(dtbTONGTHOIGIAN, trimChars));
                    // Unlike the other inputs, checkBox's value is read through
                    // ControlTextAccessor and converted without the trim step.
                    double TONG_THANGMAY = StaticHolder130.Invoke(ControlTextAccessor.Call(Sentinel110.Call(checkBox)));
                    double TONGTHOIGIAN;
                    TONGTHOIGIAN = Constants.GetDouble(95848);

                    // For example, 40 from sixthValueBox and 5 from checkBox give 45 before
                    // InstanceHolder050 and the constant starting value are applied.
                    TONGTHOIGIAN += InstanceHolder050.Invoke(dTONGTHOIGIAN + TONG_THANGMAY, Constants.GetInt32(95856));
                    TextSetter.Call(
                    sourceTextBox,
                    ThistleHolder.Invoke(ref TONGTHOIGIAN));
                }
                catch (Exception ex)
                {
                    DialogResult myresult = Sentinel013.Invoke(Sentinel035.Call(ex), StringTable.Get(15625));
                }
            }
        }
        /// <summary>
        /// Divides startBox's number by divisorBox's number and writes the result to averageBox,
        /// which SummarizeRows reads as its filter value.
        /// </summary>
        private void CalculateQuotient()
        {
            if ((!StringComparer.Invoke(Sentinel110.Call(startBox), StringTable.Get(0)) ? Constants.GetInt32(95864) : ((StringComparer.Invoke(Sentinel110.Call(divisorBox), StringTable.Get(0)) ? 1 : 0) == Constants.GetInt32(95860) ? 1 : 0)) == 0)
            {
                try
                {
                    string dtbTONGSOPHUT = startBox.Text;
                    char[] trimChars = new char[Constants.GetInt32(95868)];
                    trimChars[Constants.GetInt32(95872)] = (char)Constants.GetInt32(95876);
                    double dTONGSOPHUT = StaticHolder130.Invoke(SingletonHolder083.Call(dtbTONGSOPHUT, trimChars));
                    string dtbTONGSOLANVANG = divisorBox.Text;
                    trimChars = new char[Constants.GetInt32(95880)];
                    trimChars[Constants.GetInt32(95884)] = (char)Constants.GetInt32(95888);
                    double dTONGSOLANVANG = StaticHolder130.Invoke(SingletonHolder083.Call(dtbTONGSOLANVANG, trimChars));
                    double AVG_THOIGIAN;
                    AVG_THOIGIAN = Constants.GetDouble(95892);

                    // The division is on doubles, so it does not throw on its own. For example, 90
                    // over 3 gives 30; a divisor of zero gives infinity or NaN rather than an
                    // exception.
                    AVG_THOIGIAN += InstanceHolder050.Invoke(dTONGSOPHUT / dTONGSOLANVANG, Constants.GetInt32(95900));
                    TextSetter.Call(
                    averageBox,
                    ThistleHolder.Invoke(ref AVG_THOIGIAN));
                }
                catch (Exception ex)
                {
                    DialogResult myresult = Sentinel013.Invoke(Sentinel035.Call(ex), StringTable.Get(71298));
                }
            }
        }
        /// <summary>
        /// Totals one column of the database rows selected by averageBox's value. Before that it
        /// checks startBox and divisorBox, and checks that divisorBox's number passes a
        /// constant-table threshold.
        /// </summary>
        private void SummarizeRows()
        {
            bool skip = ((!StringComparer.Invoke(Sentinel110.Call(startBox), StringTable.Get(0)) ? Constants.GetInt32(95908) : ((StringComparer.Invoke(Sentinel110.Call(divisorBox), StringTable.Get(0)) ? 1 : 0) == Constants.GetInt32(95904) ? 1 : 0)) != 0);
            if (!skip)
            {
                try
                {
                    double checkrons_sophut;
                    // Here divisorBox is read through SingletonHolder138 rather than the trimming
                    // path used elsewhere. If the threshold test fails, the else branch shows
                    // fixed string-table text and no query runs.
                    checkrons_sophut = StaticHolder130.Invoke(SingletonHolder138.Call(Sentinel110.Call(divisorBox)));
                    skip = (checkrons_sophut > Constants.GetDouble(95912) ? 1 : 0) == Constants.GetInt32(95920);

                    if (!skip)
                    {
                        // Only the category text is escaped with EscapeSqlText before it is placed
                        // between two string-table fragments; the rows are then narrowed in memory
                        // by Sentinel116 instead of by a second query.
                        string scmd = InstanceHolder059.Invoke(StringTable.Get(71361), EscapeSqlText(Convert.ToString(Sentinel106.Call(categoryCombo))), StringTable.Get(648));
                        DataTable dt = dataService.ExecuteQuery(scmd);
                        string kt_ketqua = averageBox.Text;
                        char[] trimChars = new char[Constants.GetInt32(95924)];
                        trimChars[Constants.GetInt32(95928)] = (char)Constants.GetInt32(95932);
                        double VITRI_TB;
                        VITRI_TB = StaticHolder130.Invoke(
                        SingletonHolder083.Call(kt_ketqua, trimChars));
                        double Sum_ketqua;
                        Sum_ketqua = Constants.GetDouble(95936);
                        // The filter expression is joined from string-table fragments, with
                        // VITRI_TB inserted in two places, so the averageBox value appears twice
                        // in the condition.
                        object[] paramValues = new object[Constants.GetInt32(95944)];
                        paramValues[Constants.GetInt32(95948)] = StringTable.Get(15053);
                        paramValues[Constants.GetInt32(95952)] = VITRI_TB;
                        paramValues[Constants.GetInt32(95956)] = StringTable.Get(15074);
                        paramValues[Constants.GetInt32(95960)] = VITRI_TB;
                        paramValues[Constants.GetInt32(95964)] = StringTable.Get(15085);
                        string expr = SingletonHolder052.Invoke(paramValues);
                        DataRow[] drKTct = Sentinel116.Call(dt, expr);
                        // The loop's start index and step, and the column index read from each
                        // visited row, all come from the constant table. Each visited value is
                        // converted to double and added to Sum_ketqua; no matching rows leaves the
                        // sum at its constant starting value.
                        for (int i = Constants.GetInt32(95968); i < drKTct.Length; i += Constants.GetInt32(95976))
                        {
                            Sum_ketqua += StaticHolder130.Invoke(SingletonHolder138.Call(InstanceHolder094.Call(drKTct[i], Constants.GetInt32(95972))));
                        }
                        TextSetter.Call(
                        countBox,
                        ThistleHolder.Invoke(ref Sum_ketqua));
                    }
                    else
                    {
                        DialogResult myresutl = Sentinel013.Invoke(StringTable.Get(71484), StringTable.Get(71583));
                    }
                }
                catch (Exception ex)
                {
                    DialogResult myresutl = Sentinel013.Invoke(Sentinel035.Call(ex), StringTable.Get(34985));

                }

            }
        }
        /// <summary>
        /// Fills statusBox from a database query keyed on a value taken from resultGrid and on the
        /// fromDate/toDate range.
        /// </summary>
        private void LoadSummary()
        {
            try
            {
                // MaNV comes from resultGrid through a chain of helper calls that ends in a
                // constant-table index, and is converted by SingletonHolder138.
                string MaNV =
                SingletonHolder138.Call(
                InstanceHolder019.Call(
                StaticHolder37.Call(
                StaticHolder111.Call(
                StaticHolder141.Call(
                resultGrid)),
                Constants.GetInt32(95980))));
                // The query is joined from seven assigned parts by SingletonHolder052. MaNV goes
                // through EscapeSqlText, while the two date parts are produced by
                // InstanceHolder049.
                object[] queryParts = new object[Constants.GetInt32(95984)];
                queryParts[Constants.GetInt32(95988)] = StringTable.Get(15175);
                queryParts[Constants.GetInt32(95992)] = EscapeSqlText(MaNV);
                queryParts[Constants.GetInt32(95996)] = StringTable.Get(15307);
                queryParts[Constants.GetInt32(96000)] = InstanceHolder049.Call(fromDate);
                queryParts[Constants.GetInt32(96004)] = StringTable.Get(10648);
                queryParts[Constants.GetInt32(96008)] = InstanceHolder049.Call(toDate);
                queryParts[Constants.GetInt32(96012)] = StringTable.Get(648);
                string scmd = SingletonHolder052.Invoke(queryParts);
                DataTable dt = dataService.ExecuteQuery(scmd);
                // noRows compares a row count taken from dt with constant-table values; when it
                // holds, statusBox gets the fixed string-table text from the else branch.
                bool noRows = (InstanceHolder016.Call(InstanceHolder078.Call(dt)) > Constants.GetInt32(96016) ? 1 : 0) == Constants.GetInt32(96020);
                if (!noRows)
                {
                    // statusBox first receives one cell of a row chosen by constant index. A field
                    // of the row fetched next, named by a string-table entry, is then tested by
                    // EmptyChecker and may replace that text with the same fixed string used when
                    // there are no rows.
                    TextSetter.Call(
                    statusBox,
                    SingletonHolder138.Call(
                    InstanceHolder094.Call(
                    SingletonHolder028.Call(
                    InstanceHolder078.Call(dt),
                    Constants.GetInt32(96024)),
                    Constants.GetInt32(96028))));
                    DataRow row = SingletonHolder028.Call(
                    InstanceHolder078.Call(dt),
                    Constants.GetInt32(96032));
                    noRows = (EmptyChecker.Invoke(
                    SingletonHolder138.Call(
                    Sentinel033.Call(row,
                    StringTable.Get(15360))),
                    StringTable.Get(0)) ? 1 : 0) == Constants.GetInt32(96036);
                    if (!noRows)
                    {
                        TextSetter.Call(
                        statusBox,
                        StringTable.Get(4914));
                    }
                }
                else
                {
                    TextSetter.Call(
                    statusBox,
                    StringTable.Get(4914));
                }

            }
            catch (Exception ex)
            {
                // Unlike the calculation methods, failures here are both shown through Sentinel099
                // and written to dataService's log.
                DialogResult myresult1 = Sentinel099.Invoke(Sentinel035.Call(ex), StringTable.Get(15379));
                dataService.WriteLog(
                Sentinel035.Call(ex));
            }
        }
        /// <summary>
        /// Reloads the grid data and then the detail grid, in that order, when a refresh is
        /// requested.
        /// </summary>
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            LoadGridData();
            LoadDetailGrid();
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal; for
        /// example, it's becomes it''s. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
