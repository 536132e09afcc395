/*
 * Keeps the form's summary text boxes in step with its grids and checks input before further work.
 * CalculateTotals sums the GiaTri and SoTien columns of journalGrid into two text boxes.
 * UpdateRowTotal then adds amountBox to the SoTien total to fill balanceTextBox, so the balance is
 * current only after CalculateTotals has run. The price and quantity handlers recompute that
 * balance, the discount and tax handlers call ClearAllInputs, and the edit handlers open modal
 * grid dialogs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        // Hàm tính tổng giá trị công việc
        private void CalculateTotals()
        {
            // A cell that is null or not numeric throws, and the exception is shown in a message
            // box; text boxes already written keep their partial sums.
            try
            {
                int iDong = this.journalGrid.RowCount;
                double T = Convert.ToDouble("0");
                double S = Convert.ToDouble("0");
                if (iDong > 0)
                {
                    // Both boxes are rewritten on every pass, so after the last row they hold the
                    // full sums; for example, GiaTri values 100 and 250 give 350.
                    for (int i = 0; i < iDong; i++)
                    {
                        T += Convert.ToDouble(this.journalGrid.Rows[Convert.ToInt32(i)].Cells["GiaTri"].Value.ToString());
                        this.nineteenthInputBox.Text = Convert.ToString(T);
                        S += Convert.ToDouble(this.journalGrid.Rows[Convert.ToInt32(i)].Cells["SoTien"].Value.ToString());
                        this.accountTextBox.Text = Convert.ToString(S);
                    }
                }
                else
                {
                    this.nineteenthInputBox.Text = Convert.ToString("0");
                    this.accountTextBox.Text = Convert.ToString("0");
                }

            }
            catch (Exception ex) { DialogResult r = MessageBox.Show(ex.ToString(), "Thông báo"); }
        }

        // Hàm tính Tổng số tiền đã thanh toán
        private void UpdateRowTotal()
        {
            // Skipped while either box is empty. For example, amountBox 200 plus a SoTien total of
            // 350 gives 550.
            if (this.amountBox.Text != "" && this.accountTextBox.Text != "")
            {
                try
                {
                    double D = Convert.ToDouble(this.amountBox.Text);
                    double M = Convert.ToDouble(this.accountTextBox.Text);
                    double S;
                    S = D + M;
                    this.balanceTextBox.Text = Convert.ToString(S);
                }
                catch (Exception ex) { DialogResult r = MessageBox.Show(ex.ToString(), "Thông báo"); }
            }
        }

        private void OnPriceChanged(object sender, EventArgs e)
        {
            UpdateRowTotal();
        }

        private void OnQuantityChanged(object sender, EventArgs e)
        {
            UpdateRowTotal();
        }

        private void OnEditFirstGridClick(object sender, EventArgs e)
        {
            DataGridForm2 f = new DataGridForm2();
            // Hands detailGrid and the dialog's GridView to dataAccess before the dialog is shown
            // modally; the dialog result is not used.
            dataAccess.ExcuteDataGridViewBySqlCommandText(this.detailGrid, f.GridView);
            DialogResult r = f.ShowDialog();
        }

        private void OnEditSecondGridClick(object sender, EventArgs e)
        {
            SecondGridDialog f = new SecondGridDialog();
            dataAccess.ExcuteDataGridViewBySqlCommandText(this.journalGrid, f.GridView);
            DialogResult r = f.ShowDialog();
        }

        private void OnDiscountChanged(object sender, EventArgs e)
        {
            ClearAllInputs();
        }

        private void OnTaxChanged(object sender, EventArgs e)
        {
            ClearAllInputs();
        }

        /// <summary>
        /// Returns an empty string when no message was collected, otherwise the accumulated text.
        /// </summary>
        private string ValidateInput()
        {
            string sn = "";
            if (this.codeBox.Text.ToString() != "")
            {
                // A non-numeric codeBox throws here, and the exception is not caught in this
                // method.
                double N = Convert.ToDouble(this.codeBox.Text.ToString());
                if (N <= 0)
                {
                    sn += " and a.\"dachon\"=true";
                }
            }
            // Doubling single quotes keeps headingLabel's text inside one SQL string literal; a
            // null Text is sent as an empty string.
            string SqlCommandText = "select * from \"ShowCongViecQuery\"('" + (this.headingLabel.Text ?? "").Replace("'", "''") + "')";
            DataTable dt1 = this.dataAccess.GetDataTableBySqLCommandText(SqlCommandText);
            if (dt1.Rows.Count <= 0)
            {
                sn += "Không tìm thấy dữ liệu. ";
            }
            if (sn.Length > 0)
            {
                return sn;
            }
            return "";
        }

    }
}
