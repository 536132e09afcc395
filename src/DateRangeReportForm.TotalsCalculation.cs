/*
 * Fills and recomputes a chain of text boxes on the form. LoadReport runs a query built from the
 * selected grid row and the date range, and puts its first value in statusBox. CalculateFirstTotal
 * derives textBoxWeight and firstValueBox. CalculateSummary adds firstValueBox, statusBox and
 * three other boxes into ThirdValueBox. CalculateBalance subtracts six boxes from ThirdValueBox
 * into ThirdValueBox2. Each step reads boxes that an earlier one writes, so results stay current
 * only when the steps run in that order.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;


namespace App
{
    public sealed partial class DateRangeReportForm : OfficeForm
    {
        private void LoadReport()
        {
            try
            {
                // Reads the first cell of the selected grid row; with no current row this throws,
                // and the catch shows the error.
                string value = Convert.ToString(this.resultGrid.CurrentRow.Cells[0].Value);
                string text = "SP_KT_PHEP_TUAN";
                // Name and value pairs, followed by the SP_KT_PHEP_TUAN name, are turned by
                // Tao_chuoi_PARATERS into the single string that fr_GetDataTable takes.
                object[] value2 = new object[]
                {
                    "Ngay",
                    value,
                    "TuNgay",
                    this.dateFrom.Value,
                    "DenNgay",
                    this.dateTo.Value,
                    text
                };
                string text2 = Cls_XuLy_all.Tao_chuoi_PARATERS(value2);
                DataTable dataTable = this.dataAccess.fr_GetDataTable(text2);
                bool flag = Convert.ToInt32(dataTable.Rows.Count) > 0;
                if (flag)
                {
                    this.statusBox.Text = Convert.ToString(dataTable.Rows[0][0]);
                    DataRow dataRow = dataTable.Rows[0];
                    // A non-empty DungSai column overrides the value just shown and blanks the
                    // box. DBNull converts to an empty string, so a null DungSai keeps the value.
                    bool flag2 = Convert.ToString(dataRow["DungSai"]) != "";
                    if (flag2)
                    {
                        this.statusBox.Text = "";
                    }
                }
                else
                {
                    this.statusBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông Báo Lỗi");
                this.dataAccess.Msg_Error_Exception(ex.Message);
            }
        }

        private void CalculateFirstTotal()
        {
            bool flag = this.firstResultBox.Text == "" && this.quantityBox.Text == "" && this.feeBox.Text == "";
            if (!flag)
            {
                try
                {
                    double num = (double)0;
                    double num2 = Convert.ToDouble(this.quantityBox.Text);
                    double num3 = Convert.ToDouble(this.feeBox.Text);
                    num += num2 + num3;
                    // The sum is formatted into textBoxWeight and read back below, so the weight
                    // used next is the formatted value, not the raw sum.
                    this.textBoxWeight.Text = Cls_XuLy_all.Set_SoDem(ref num);
                    double num4 = Convert.ToDouble(this.firstResultBox.Text);
                    string text = this.amountBox2.Text;
                    double num5 = Convert.ToDouble(text.Trim(new char[] { ' ' }));
                    double num6 = Convert.ToDouble(this.textBoxWeight.Text);
                    double num7 = (double)0;
                    // Example: quantity 3 and fee 2 give weight 5; amount 100 over first result 4,
                    // times 5, is 125. A zero first result gives an infinite or NaN double rather
                    // than an exception.
                    num7 += Cls_XuLy_all.LamTronTheoSo(num5 / num4 * num6, 2);
                    this.firstValueBox.Text = Cls_XuLy_all.Set_SoDem(ref num7);
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông Báo Lỗi");
                }
            }
        }

        private void CalculateSummary()
        {
            // statusBox is an input here. If LoadReport cleared it while other boxes have text,
            // it counts as zero in the sum.
            bool flag = this.firstValueBox.Text == "" && this.fourthResultBox.Text == "" && this.FirstValueBox.Text == "" && this.SecondValueBox2.Text == "" && this.statusBox.Text == "";
            if (!flag)
            {
                try
                {
                    // firstValueBox, written by CalculateFirstTotal, and FirstValueBox are
                    // different fields whose names differ only in case. Unlike statusBox, these
                    // four boxes must hold numbers; a blank one throws.
                    double num = Convert.ToDouble(this.firstValueBox.Text.Trim(new char[] { ' ' }));
                    double num2 = Convert.ToDouble(this.fourthResultBox.Text.Trim(new char[] { ' ' }));
                    double num3 = Convert.ToDouble(this.FirstValueBox.Text.Trim(new char[] { ' ' }));
                    double num4 = Convert.ToDouble(this.SecondValueBox2.Text.Trim(new char[] { ' ' }));
                    double num5 = this.statusBox.Text.Trim(new char[] { ' ' }) == "" ? (double)0 : Convert.ToDouble(this.statusBox.Text.Trim(new char[] { ' ' }));
                    double num6 = (double)0;
                    // Example: 125, 10, 20 and 5 with a blank statusBox sum to 160. The result in
                    // ThirdValueBox feeds CalculateBalance.
                    num6 += Cls_XuLy_all.LamTronTheoSo(num + num2 + num3 + num4 + num5, 2);
                    this.ThirdValueBox.Text = Cls_XuLy_all.Set_SoDem(ref num6);
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông Báo Lỗi");
                }
            }
        }

        private void CalculateBalance()
        {
            // Skips only when all seven boxes are blank, including ThirdValueBox from
            // CalculateSummary. Otherwise any single blank box makes its parse fail and the error
            // is shown.
            bool flag = this.FourthValueBox2.Text == "" && this.FifthValueBox2.Text == "" && this.SixthValueBox.Text == "" && this.FirstValueBox2.Text == "" && this.SecondValueBox.Text == "" && this.sixthRateBox.Text == "" && this.ThirdValueBox.Text == "";
            if (!flag)
            {
                try
                {
                    double num = Convert.ToDouble(this.ThirdValueBox.Text.Trim(new char[] { ' ' }));
                    double num2 = Convert.ToDouble(this.FourthValueBox2.Text.Trim(new char[] { ' ' }));
                    double num3 = Convert.ToDouble(this.FifthValueBox2.Text.Trim(new char[] { ' ' }));
                    double num4 = Convert.ToDouble(this.SixthValueBox.Text.Trim(new char[] { ' ' }));
                    double num5 = Convert.ToDouble(this.FirstValueBox2.Text.Trim(new char[] { ' ' }));
                    double num6 = Convert.ToDouble(this.SecondValueBox.Text.Trim(new char[] { ' ' }));
                    double num7 = Convert.ToDouble(this.sixthRateBox.Text.Trim(new char[] { ' ' }));
                    double num8 = (double)0;
                    // Subtracts six deductions from the ThirdValueBox total. For example, 160
                    // minus 10, 20, 5, 0, 0 and 15 leaves 110; negative results are kept.
                    num8 += Cls_XuLy_all.LamTronTheoSo(num - (num2 + num4 + num6 + num3 + num5 + num7), 2);
                    this.ThirdValueBox2.Text = Cls_XuLy_all.Set_SoDem(ref num8);
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông Báo Lỗi");
                }
            }
        }
    }
}
