using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm2 : DevComponents.DotNetBar.OfficeForm
    {
        #region Input + Load
        private void ReadInputAndLoad(object sender, EventArgs e)
        {
            try
            {
                bool check = (IsEditing ? 1 : 0) == Constants.GetInt(35284);
                if (!check)
                {
                    string input = Sentinel110.Invoke(inputTextBox);
                    check = (BayHolder.Call(input) ? 1 : 0) == Constants.GetInt(35288);
                    if (!check)
                        return;

                    int separatorIndex = SingletonHolder095.Invoke(input, (char)Constants.GetInt(35292));
                    check = (separatorIndex == Constants.GetInt(35296) ? 1 : 0) == Constants.GetInt(35300);
                    if (check)
                    {
                        Sentinel034.Invoke(input, separatorIndex + Constants.GetInt(35304), Constants.GetInt(35308));
                    }

                    string text = Sentinel110.Invoke(inputTextBox);
                    char[] separators = new char[Constants.GetInt(35312)];
                    separators[Constants.GetInt(35316)] = (char)Constants.GetInt(35320);
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    IsEditing = Constants.GetInt(35324) != 0;
                    TextSetter.Invoke(inputTextBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    IsEditing = Constants.GetInt(35328) != 0;
                    InstanceHolder137.Invoke(inputTextBox, Sentinel017.Invoke(inputTextBox), Constants.GetInt(35332));
                }
            }
            catch (Exception ex)
            {
                DialogResult message = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }

            TINHPHANBO();
        }

        private void LoadResults()
        {
            try
            {
                string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultGrid)), Constants.GetInt(35336))));
                string headerSql = StaticHolder25.Call(StringTable.Get(15666), key, StringTable.Get(648));
                DataTable header = dataAccess.GetDataTable(headerSql);

                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(header)) > Constants.GetInt(35340) ? 1 : 0) == Constants.GetInt(35344);
                if (!check)
                {
                    check = (StringComparer.Call(Sentinel110.Invoke(reportStatusBox), "") ? 1 : 0) == Constants.GetInt(35348);
                    if (!check)
                    {
                        double status = StaticHolder130.Call(SingletonHolder138.Invoke(Sentinel110.Invoke(reportStatusBox)));
                        check = (status > Constants.GetDouble(35352) ? 1 : 0) == Constants.GetInt(35360);
                        object[] parts;
                        if (!check)
                        {
                            string summarySql = StringTable.Get(15858);
                            summarySql = TextJoiner.Call(summarySql, StringTable.Get(16040));
                            summarySql = TextJoiner.Call(summarySql, StringTable.Get(16282));
                            parts = new object[Constants.GetInt(35364)];
                            parts[Constants.GetInt(35368)] = summarySql;
                            parts[Constants.GetInt(35372)] = StringTable.Get(16383);
                            parts[Constants.GetInt(35376)] = key;
                            parts[Constants.GetInt(35380)] = StringTable.Get(16515);
                            parts[Constants.GetInt(35384)] = InstanceHolder049.Invoke(fromDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35388)] = StringTable.Get(10648);
                            parts[Constants.GetInt(35392)] = InstanceHolder049.Invoke(toDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35396)] = StringTable.Get(648);
                            summarySql = SingletonHolder052.Call(parts);

                            parts = new object[Constants.GetInt(35400)];
                            parts[Constants.GetInt(35404)] = summarySql;
                            parts[Constants.GetInt(35408)] = StringTable.Get(16562);
                            parts[Constants.GetInt(35412)] = Convert.ToString(Sentinel106.Invoke(filterCombo)).Replace("'", "''");
                            parts[Constants.GetInt(35416)] = StringTable.Get(1791);
                            summarySql = SingletonHolder052.Call(parts);
                            DataTable summary = dataAccess.GetDataTable(summarySql);

                            string detailSql = StaticHolder25.Call(StringTable.Get(16764), status.ToString(System.Globalization.CultureInfo.InvariantCulture), StringTable.Get(16787));
                            detailSql = TextJoiner.Call(detailSql, StringTable.Get(16040));
                            detailSql = TextJoiner.Call(detailSql, StringTable.Get(16282));
                            parts = new object[Constants.GetInt(35420)];
                            parts[Constants.GetInt(35424)] = detailSql;
                            parts[Constants.GetInt(35428)] = StringTable.Get(16383);
                            parts[Constants.GetInt(35432)] = key;
                            parts[Constants.GetInt(35436)] = StringTable.Get(16515);
                            parts[Constants.GetInt(35440)] = InstanceHolder049.Invoke(fromDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35444)] = StringTable.Get(10648);
                            parts[Constants.GetInt(35448)] = InstanceHolder049.Invoke(toDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35452)] = StringTable.Get(648);
                            detailSql = SingletonHolder052.Call(parts);

                            parts = new object[Constants.GetInt(35456)];
                            parts[Constants.GetInt(35460)] = detailSql;
                            parts[Constants.GetInt(35464)] = StringTable.Get(16562);
                            parts[Constants.GetInt(35468)] = Convert.ToString(Sentinel106.Invoke(filterCombo)).Replace("'", "''");
                            parts[Constants.GetInt(35472)] = StringTable.Get(16957);
                            detailSql = SingletonHolder052.Call(parts);
                            DataTable detail = dataAccess.GetDataTable(detailSql);

                            GridBinder.Invoke(detailGrid, dataAccess.MergeTables(summary, detail));
                            UpdateTotals();
                        }
                        else
                        {
                            string detailSql = StringTable.Get(15858);
                            detailSql = TextJoiner.Call(detailSql, StringTable.Get(16040));
                            detailSql = TextJoiner.Call(detailSql, StringTable.Get(16282));
                            parts = new object[Constants.GetInt(35476)];
                            parts[Constants.GetInt(35480)] = detailSql;
                            parts[Constants.GetInt(35484)] = StringTable.Get(16383);
                            parts[Constants.GetInt(35488)] = key;
                            parts[Constants.GetInt(35492)] = StringTable.Get(16515);
                            parts[Constants.GetInt(35496)] = InstanceHolder049.Invoke(fromDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35500)] = StringTable.Get(10648);
                            parts[Constants.GetInt(35504)] = InstanceHolder049.Invoke(toDate).ToString("s", CultureInfo.InvariantCulture);
                            parts[Constants.GetInt(35508)] = StringTable.Get(648);
                            detailSql = SingletonHolder052.Call(parts);

                            parts = new object[Constants.GetInt(35512)];
                            parts[Constants.GetInt(35516)] = detailSql;
                            parts[Constants.GetInt(35520)] = StringTable.Get(16562);
                            parts[Constants.GetInt(35524)] = Convert.ToString(Sentinel106.Invoke(filterCombo)).Replace("'", "''");
                            parts[Constants.GetInt(35528)] = StringTable.Get(16957);
                            detailSql = SingletonHolder052.Call(parts);
                            DataTable detail = dataAccess.GetDataTable(detailSql);

                            GridBinder.Invoke(detailGrid, detail);
                            UpdateTotals();
                        }
                    }
                }
                else
                {
                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                DialogResult message = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17010));
                dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
        }
        #endregion

        #region method
        private void UpdateTotals()
        {
            try
            {
                int rowCount = Sentinel065.Invoke(SingletonHolder040.Invoke(detailGrid));
                double firstSum = Constants.GetDouble(35532);
                double secondSum = Constants.GetDouble(35540);
                bool check = (rowCount > Constants.GetInt(35548) ? 1 : 0) == Constants.GetInt(35552);
                if (!check)
                {
                    for (int i = Constants.GetInt(35556); i < rowCount; i += Constants.GetInt(35568))
                    {
                        firstSum += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), i)), Constants.GetInt(35560)))));
                        TextSetter.Invoke(reportDescriptionBox, ThistleHolder.Call(ref firstSum));
                        secondSum += StaticHolder130.Call(SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(detailGrid), i)), Constants.GetInt(35564)))));
                        TextSetter.Invoke(averageTextBox, ThistleHolder.Call(ref secondSum));
                    }
                }
                else
                {
                    TextSetter.Invoke(reportDescriptionBox, StringTable.Get(4914));
                    TextSetter.Invoke(averageTextBox, StringTable.Get(4914));
                }
            }
            catch (Exception ex)
            {
                DialogResult message = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(17099));
            }
        }
        #endregion
    }
}
