/*
 * Fills four summary text boxes for the employee in the grid's current row, with one method per
 * box. Each method reads the EmpCode cell of resultsGrid.CurrentRow, joins fixed tokens,
 * startDate, endDate and that code into one string, and passes it to dataAccess.TableLoad. The
 * first cell of the first returned row goes into the box. If no rows come back, or soLuong is
 * empty, the box gets a single space instead. The methods share only these controls and do not
 * depend on each other. Each one catches its own exception, shows it in a message box and writes
 * it to the exception log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using System.Linq;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;
using DevComponents.Editors;


namespace App
{
    public sealed partial class ReportForm12 : DevComponents.DotNetBar.OfficeForm
    {
        private void LoadTotalAmount()
        {
            try
            {
                // If there is no current row, this line throws, control goes to the catch block
                // and the box keeps its old text.
                string EmpCode = Convert.ToString(resultsGrid.CurrentRow.Cells["EmpCode"].Value);
                string SQL = "";
                // Single quotes in the code are doubled, so O'Ha becomes O''Ha. The dates enter
                // through their default string form.
                object[] Params = new object[] { "V_NgayBatDau", startDate.Value, "V_NgayKetThuc", endDate.Value, "V_EmpCode", EmpCode.Replace("'", "''"), "p_filter" };
                // string.Concat calls ToString on each element and joins the results with no
                // separator.
                SQL = string.Concat(Params);
                DataTable dts = dataAccess.TableLoad(SQL);
                if (dts.Rows.Count > 0)
                {
                    // The value is written first and is overwritten only if the soLuong check
                    // below finds it empty.
                    ninthInputBox.Text = Convert.ToString(dts.Rows[0][0]);
                    DataRow r = dts.Rows[0];

                    // Convert.ToString turns DBNull into an empty string, so a null soLuong also
                    // blanks the box. If the result has no soLuong column, the indexer throws and
                    // the catch block runs.
                    if (Convert.ToString(r["soLuong"]) == "")
                    {
                        ninthInputBox.Text = " ";
                    }
                }
                else
                {
                    // A single space, not an empty string, marks that there is no value.
                    ninthInputBox.Text = " ";
                }

            }
            catch (Exception er)
            {
                // The dialog result is not used. The full exception text, including the stack
                // trace, is both shown and logged.
                DialogResult kqe = MessageBox.Show(er.ToString(), "Lỗi!");
                dataAccess.WriteExceptionLog(er.ToString());
            }
        }

        private void LoadCount()
        {
            try
            {
                string EmpCode = Convert.ToString(resultsGrid.CurrentRow.Cells["EmpCode"].Value);
                string SQL = "";
                // Uses the same tokens as the other three methods, but the employee code comes
                // first instead of last.
                object[] Params = new object[] { "V_EmpCode", EmpCode.Replace("'", "''"), "V_NgayBatDau", startDate.Value, "V_NgayKetThuc", endDate.Value, "p_filter" };
                SQL = string.Concat(Params);
                DataTable dts = dataAccess.TableLoad(SQL);
                if (dts.Rows.Count > 0)
                {
                    countBox.Text = Convert.ToString(dts.Rows[0][0]);
                    DataRow r = dts.Rows[0];

                    if (Convert.ToString(r["soLuong"]) == "")
                    {
                        countBox.Text = " ";
                    }
                }
                else
                {
                    countBox.Text = " ";
                }

            }
            catch (Exception er)
            {
                DialogResult kqe = MessageBox.Show(er.ToString(), "Lỗi!");
                dataAccess.WriteExceptionLog(er.ToString());
            }
        }

        private void LoadMaximum()
        {
            try
            {
                string EmpCode = Convert.ToString(resultsGrid.CurrentRow.Cells["EmpCode"].Value);
                string SQL = "";
                object[] Params = new object[] { "V_NgayBatDau", startDate.Value, "V_NgayKetThuc", endDate.Value, "V_EmpCode", EmpCode.Replace("'", "''"), "p_filter" };
                SQL = string.Concat(Params);
                DataTable dts = dataAccess.TableLoad(SQL);
                if (dts.Rows.Count > 0)
                {
                    fifthValueBox.Text = Convert.ToString(dts.Rows[0][0]);
                    DataRow r = dts.Rows[0];

                    if (Convert.ToString(r["soLuong"]) == "")
                    {
                        fifthValueBox.Text = " ";
                    }
                }
                else
                {
                    fifthValueBox.Text = " ";
                }

            }
            catch (Exception er)
            {
                DialogResult kqe = MessageBox.Show(er.ToString(), "Lỗi!");
                dataAccess.WriteExceptionLog(er.ToString());
            }
        }

        private void LoadAverage()
        {
            try
            {
                string EmpCode = Convert.ToString(resultsGrid.CurrentRow.Cells["EmpCode"].Value);
                string SQL = "";
                object[] Params = new object[] { "V_NgayBatDau", startDate.Value, "V_NgayKetThuc", endDate.Value, "V_EmpCode", EmpCode.Replace("'", "''"), "p_filter" };
                SQL = string.Concat(Params);
                DataTable dts = dataAccess.TableLoad(SQL);
                if (dts.Rows.Count > 0)
                {
                    // As in the other loaders, a non-empty soLuong lets the first cell stand as
                    // the displayed average.
                    averageBox.Text = Convert.ToString(dts.Rows[0][0]);
                    DataRow r = dts.Rows[0];

                    if (Convert.ToString(r["soLuong"]) == "")
                    {
                        averageBox.Text = " ";
                    }
                }
                else
                {
                    averageBox.Text = " ";
                }

            }
            catch (Exception er)
            {
                // The error stays inside this method, and its caller sees no exception.
                DialogResult kqe = MessageBox.Show(er.ToString(), "Lỗi!");
                dataAccess.WriteExceptionLog(er.ToString());
            }
        }
    }
}
