/*
 * Derives a chain of amounts on the form from text boxes and one database lookup. TINHTIEN loads a
 * value for the selected grid row and the month and year of fromDate into historyFilterBox, and
 * TINHSUM writes paymentDueBox. TINHTHU_TRA_KIEN adds both of these to three other boxes and
 * writes the total to notesBox, which TINHPHANBO then reduces by six other boxes into
 * fieldFourBox. Values pass between the methods only as box text, so they must run in that order
 * for each result to use fresh inputs. Each method catches its own exceptions and shows the
 * message, and any box it has not yet written keeps its earlier text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ReportForm2 : DevComponents.DotNetBar.OfficeForm
    {

        void TINHTIEN()
        {
            try
            {
                // Throws when no row is selected, which lands in the catch below. Single quotes
                // are doubled before the ID is placed into the query text.
                string userId = Convert.ToString(resultGrid.SelectedRows[0].Cells["ID"].Value).Replace("'", "''");
                string sqlform = "Select * from DANGKYTAIKHOAN where USERID='" + userId + "' and MONTH(DANGKYNGAY)=" + fromDate.Value.Month + " AND YEAR(DANGKYNGAY)=" + fromDate.Value.Year + "";
                DataTable table = dataAccess.ExecuteQueryDataTable(sqlform, CommandType.Text, null);
                // Only the first matching row is read, and any further rows for the same user and
                // month are ignored. A missing row and an empty value both give "0", so after a
                // successful lookup TINHTIEN's empty check passes.
                bool ktra = table.Rows.Count > 0 ? true : false;
                if (ktra == true)
                {
                    DataRow rows = table.Rows[0];
                    if(string.IsNullOrEmpty(rows["KETQUAGIAIQUYET"].ToString()))
                    {
                        historyFilterBox.Text = "0";
                    }
                    else
                    {
                        historyFilterBox.Text = rows["KETQUAGIAIQUYET"].ToString();
                    }
                }
                else
                {
                    historyFilterBox.Text = "0";
                }
            }
            catch (Exception ex)
            {
                DialogResult cc = MessageBox.Show(ex.Message, "Lỗi");
                dataAccess.ShowError(ex.Message);
            }
        }
        void TINHSUM()
        {
            if (!string.IsNullOrEmpty(firstResultBox.Text) && !string.IsNullOrEmpty(invoiceDateBox.Text) && !string.IsNullOrEmpty(invoiceNoBox.Text))
            {
                try
                {
                    double tong = 0;
                    double sql1 = Convert.ToDouble(invoiceDateBox.Text.ToString());
                    double sql2 = Convert.ToDouble(invoiceNoBox.Text.ToString());
                    // paymentNoteBox is written first and read back as conlai, so it holds the
                    // unrounded sum.
                    tong += sql1 + sql2;
                    paymentNoteBox.Text = tong.ToString();
                    double tongho = Convert.ToDouble(firstResultBox.Text.ToString());
                    string tyleText = firstSettingBox.Text;
                    double tyle = Convert.ToDouble(tyleText.Trim(new char[] { ' ' }));
                    double conlai = Convert.ToDouble(paymentNoteBox.Text.ToString());
                    double tinhtong = 0;
                    // Scales the sum by firstSettingBox over firstResultBox: 100 plus 50 gives
                    // 150, and with 3 over 4 the result is 112.5. A zero firstResultBox yields
                    // infinity or NaN rather than an exception, because this is double division.
                    tinhtong += Math.Round(tyle / tongho * conlai, 2);
                    paymentDueBox.Text = tinhtong.ToString();
                }
                catch (Exception ex)
                {
                    DialogResult cc = MessageBox.Show(ex.Message, "Lỗi");
                }
            }
        }
        void TINHPHANBO()
        {
            if(!string.IsNullOrEmpty(firstResultBox2.Text) && !string.IsNullOrEmpty(fifthBox.Text) && !string.IsNullOrEmpty(sixthBox.Text) && !string.IsNullOrEmpty(fieldThreeBox.Text) && !string.IsNullOrEmpty(fieldFiveBox.Text) && !string.IsNullOrEmpty(inputTextBox.Text))
            {
                // notesBox is filled by TINHTHU_TRA_KIEN, so this branch is skipped until that
                // method has run.
                if(!string.IsNullOrEmpty(notesBox.Text))
                {
                    try
                    {
                        double kq = 0;
                        double hetha = Convert.ToDouble(notesBox.Text.Trim(new char[] { ' ' }));
                        double chuky = Convert.ToDouble(firstResultBox2.Text.Trim(new char[] { ' ' }));
                        double thu2 = Convert.ToDouble(fifthBox.Text.Trim(new char[] { ' ' }));
                        double hcm = Convert.ToDouble(sixthBox.Text.Trim(new char[] { ' ' }));
                        double thu3 = Convert.ToDouble(fieldThreeBox.Text.Trim(new char[] { ' ' }));
                        double thu5 = Convert.ToDouble(fieldFiveBox.Text.Trim(new char[] { ' ' }));
                        double tongphanbo = Convert.ToDouble(inputTextBox.Text.Trim(new char[] { ' ' }));
                        // Subtracts six amounts from notesBox: 1000 less amounts summing to 600
                        // gives 400. The result can be negative.
                        kq += Math.Round(hetha - (chuky + hcm + thu5 + thu2 + thu3 + tongphanbo), 2);
                        fieldFourBox.Text = kq.ToString();
                    }
                    catch (Exception ex)
                    {
                        DialogResult vv = MessageBox.Show(ex.Message, "Lỗi");
                    }
                }
            }
        }
        void TINHTHU_TRA_KIEN()
        {
            // paymentDueBox comes from TINHSUM and historyFilterBox from TINHTIEN. If either is
            // empty, nothing is computed and notesBox keeps its earlier text.
            if (!string.IsNullOrEmpty(paymentDueBox.Text) && !string.IsNullOrEmpty(fourthResultBox.Text) && !string.IsNullOrEmpty(fifthResultBox.Text) && !string.IsNullOrEmpty(resultBox.Text) && !string.IsNullOrEmpty(historyFilterBox.Text))
            {
                try
                {
                    double a = Convert.ToDouble(paymentDueBox.Text.Trim(new char[] { ' ' }));
                    double ab = Convert.ToDouble(fourthResultBox.Text.Trim(new char[] { ' ' }));
                    double abc = Convert.ToDouble(fifthResultBox.Text.Trim(new char[] { ' ' }));
                    double abcd = Convert.ToDouble(resultBox.Text.Trim(new char[] { ' ' }));
                    double abcde = Convert.ToDouble(historyFilterBox.Text.Trim(new char[] { ' ' }));
                    double TONG = 0;
                    TONG += Math.Round(a + ab + abc + abcd + abcde, 2);
                    notesBox.Text = TONG.ToString();
                }
                catch (Exception ex)
                {
                    DialogResult bb = MessageBox.Show(ex.Message, "Lỗi");
                }
            }
        }
	}
}
