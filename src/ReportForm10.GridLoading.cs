/*
 * Fills the report form's grids from database queries keyed on the escaped code in resultsGrid's
 * current row, then refreshes totals. LoadMainReport and LoadDetailReport each run a preliminary
 * query on that code. Only when it returns more rows than a threshold do they build a longer query
 * from fixed string fragments, the code, the end and start date values and the category selection,
 * and bind the result. Each binding is followed by a totals pass, so DataSource is always set
 * before totals are taken. Exceptions are shown in a message box, and the two report loaders also
 * write them to the log.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        private void LoadMainReport()
        {
            // A missing current row or null cell, a failed query, or non-numeric text in
            // codeTextBox all land in the catch below, and mainGrid keeps whatever it was bound to
            // before.
            try
            {
                string code = EscapeSqlText(resultsGrid.CurrentRow.Cells[Constants.GetInt32(13212)].Value.ToString());
                string checkSql = StringTable.GetString(15666) + code + StringTable.GetString(648);
                DataTable checkTable = dataAccess.GetDataTable(checkSql);

                if (checkTable.Rows.Count > Constants.GetInt32(13216))
                {
                    // With an empty codeTextBox nothing is queried and the totals are not
                    // refreshed, unlike the other branches.
                    if (codeTextBox.Text != "")
                    {
                        double amount = Convert.ToDouble(codeTextBox.Text.ToString());
                        // Above the threshold, two queries are run and combined; they share the
                        // middle fragments, code, date range and category, and differ only in
                        // their opening and closing fragments, the second opening with the
                        // codeTextBox text as typed.
                        if (amount > Constants.GetDouble(13228))
                        {
                            string baseSql = StringTable.GetString(15858);
                            baseSql = baseSql + StringTable.GetString(16040);
                            baseSql = baseSql + StringTable.GetString(16282);
                            baseSql = baseSql + StringTable.GetString(16383) + code + StringTable.GetString(16515) + endDate.Value + StringTable.GetString(10648) + startDate.Value + StringTable.GetString(648);
                            baseSql = baseSql + StringTable.GetString(16562) + categoryCombo.SelectedValue + StringTable.GetString(1791);
                            DataTable baseTable = dataAccess.GetDataTable(baseSql);

                            string codeSql = StringTable.GetString(16764) + codeTextBox.Text + StringTable.GetString(16787);
                            codeSql = codeSql + StringTable.GetString(16040);
                            codeSql = codeSql + StringTable.GetString(16282);
                            codeSql = codeSql + StringTable.GetString(16383) + code + StringTable.GetString(16515) + endDate.Value + StringTable.GetString(10648) + startDate.Value + StringTable.GetString(648);
                            codeSql = codeSql + StringTable.GetString(16562) + categoryCombo.SelectedValue + StringTable.GetString(16957);
                            DataTable codeTable = dataAccess.GetDataTable(codeSql);

                            // DataSource is assigned before LoadTotals because the totals are read
                            // from mainGrid's rows.
                            mainGrid.DataSource = dataAccess.MergeTables(baseTable, codeTable);
                            LoadTotals();
                        }
                        else
                        {
                            string sSQL = StringTable.GetString(15858);
                            sSQL = sSQL + StringTable.GetString(16040);
                            sSQL = sSQL + StringTable.GetString(16282);
                            sSQL = sSQL + StringTable.GetString(16383) + code + StringTable.GetString(16515) + endDate.Value + StringTable.GetString(10648) + startDate.Value + StringTable.GetString(648);
                            sSQL = sSQL + StringTable.GetString(16562) + categoryCombo.SelectedValue + StringTable.GetString(16957);
                            DataTable dt = dataAccess.GetDataTable(sSQL);

                            mainGrid.DataSource = dt;
                            LoadTotals();
                        }
                    }
                }
                else
                {
                    // No query runs here; totals are recomputed from whatever mainGrid already
                    // holds.
                    LoadTotals();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.GetString(17010));
                dataAccess.WriteLog(ex.ToString());
            }
        }

        /// <summary>
        /// Sums two columns over mainGrid's rows into firstTotalBox and secondTotalBox, starting
        /// from constant seeds. Each box is rewritten on every iteration, so a failure partway
        /// through leaves a partial sum on screen.
        /// </summary>
        private void LoadTotals()
        {
            try
            {
                int rowCount = mainGrid.Rows.Count;
                double firstTotal = Constants.GetDouble(13408);
                double secondTotal = Constants.GetDouble(13416);

                if (rowCount > Constants.GetInt32(13424))
                {
                    for (int i = Constants.GetInt32(13432); i < rowCount; i += Constants.GetInt32(13444))
                    {
                        firstTotal += Convert.ToDouble(mainGrid.Rows[i].Cells[Constants.GetInt32(13436)].Value.ToString());
                        firstTotalBox.Text = firstTotal.ToString();
                        secondTotal += Convert.ToDouble(mainGrid.Rows[i].Cells[Constants.GetInt32(13440)].Value.ToString());
                        secondTotalBox.Text = secondTotal.ToString();
                    }
                }
                else
                {
                    // Both boxes get the same fixed text when the grid has too few rows.
                    firstTotalBox.Text = StringTable.GetString(4914);
                    secondTotalBox.Text = StringTable.GetString(4914);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.GetString(17099));
            }
        }

        private void LoadDetailReport()
        {
            try
            {
                // This is the same escaped code lookup as LoadMainReport, but without the
                // codeTextBox amount check.
                string code = EscapeSqlText(resultsGrid.CurrentRow.Cells[Constants.GetInt32(13448)].Value.ToString());
                string firstSql = StringTable.GetString(15666) + code + StringTable.GetString(648);
                DataTable firstTable = dataAccess.GetDataTable(firstSql);
                string secondSql = StringTable.GetString(15666) + code + StringTable.GetString(648);
                DataTable secondTable = dataAccess.GetDataTable(secondSql);

                // The detail query runs if either preliminary result exceeds its threshold;
                // otherwise detailGrid keeps its previous data and only ComputeTotals runs.
                if (firstTable.Rows.Count > Constants.GetInt32(13452) || secondTable.Rows.Count > Constants.GetInt32(13456))
                {
                    string sSQL = StringTable.GetString(15858);
                    sSQL = sSQL + StringTable.GetString(16040);
                    sSQL = sSQL + StringTable.GetString(16282);
                    sSQL = sSQL + StringTable.GetString(16383) + code + StringTable.GetString(16515) + endDate.Value + StringTable.GetString(10648) + startDate.Value + StringTable.GetString(648);
                    // This differs from the main report's single query in its category fragment
                    // and its closing fragment.
                    sSQL = sSQL + StringTable.GetString(17154) + categoryCombo.SelectedValue + StringTable.GetString(1791);
                    DataTable dt = dataAccess.GetDataTable(sSQL);

                    detailGrid.DataSource = dt;
                    ComputeTotals();
                }
                else
                {
                    ComputeTotals();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), StringTable.GetString(17010));
                dataAccess.WriteLog(ex.ToString());
            }
        }
    }
}
