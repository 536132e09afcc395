/*
 * Keeps the form's totals and input boxes in step with its two grids and text fields.
 * RunCalculation sums two columns of gridReceiptTaxes into firstBox and resultBox2, and
 * ComputeTotals adds amountBox2 to resultBox2 into LineSixBox, so it reads RunCalculation's
 * output. Reset handlers put every box back to "0" and unbind both grids. HandlingBox text is
 * reformatted through a toggling Modified flag. BuildSummaryText checks TaxRateBox and firstLabel
 * against the database and returns either the collected messages or a StringTable entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BUS;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm : OfficeForm
    {
        /// <summary>
        /// Sums Column41 into Tong_Chi_So_Cu and Column42 into Tong_Chi_So_Moi over every row. For
        /// example, Column41 values 10 and 20 show 30 in firstBox.
        /// </summary>
        private void RunCalculation()
        {
            try
            {
                int n = gridReceiptTaxes.RowCount;
                double Tong_Chi_So_Cu = 0;
                double Tong_Chi_So_Moi = 0;
                if (n > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        // The boxes are rewritten on each pass. If a later row throws, for example
                        // because a null cell's ToString fails, the totals up to the previous row
                        // stay visible under the message box.
                        Tong_Chi_So_Cu += MyString.CDBL(gridReceiptTaxes.Rows[i].Cells["Column41"].Value.ToString());
                        firstBox.Text = MyString.FormatNumber(ref Tong_Chi_So_Cu);

                        Tong_Chi_So_Moi += MyString.CDBL(gridReceiptTaxes.Rows[i].Cells["Column42"].Value.ToString());
                        resultBox2.Text = MyString.FormatNumber(ref Tong_Chi_So_Moi);
                    }

                }
                else
                {
                    // An empty grid shows zeros instead of leaving stale totals.
                    firstBox.Text = "0";
                    resultBox2.Text = "0";
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông Báo");
            }
        }

        private void ComputeTotals()
        {
            // Runs when either box has text. For example, 100 and 50 put 150, formatted, in
            // LineSixBox.
            if (amountBox2.Text != "" || resultBox2.Text != "")
            {
                try
                {
                    double SoTien = MyString.CDBL(amountBox2.Text.ToString());
                    double KetQua = MyString.CDBL(resultBox2.Text.ToString());
                    double Tong = 0;
                    Tong += SoTien + KetQua;
                    LineSixBox.Text = MyString.FormatNumber(ref Tong);
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBox.Show(ex.Message, "Thông Báo");
                }
            }
        }

        /// <summary>
        /// Both the click and the change handler share one computation, so every trigger gives the
        /// same result.
        /// </summary>
        private void HandleRecalcClicked(object sender, EventArgs e)
        {
            ComputeTotals();
        }

        private void HandleRecalcChanged(object sender, EventArgs e)
        {
            ComputeTotals();
        }

        /// <summary>
        /// Copies firstGrid's contents into the dialog's grid before showing it modally. The
        /// dialog's result is not used.
        /// </summary>
        private void OpenFirstGridEditor(object sender, EventArgs e)
        {
            DataGridForm2 DS = new DataGridForm2();
            dataAccess.TransferData(firstGrid, DS.GridView);
            DialogResult result = DS.ShowDialog();
        }

        private void OpenSecondGridEditor(object sender, EventArgs e)
        {
            SecondGridDialog Dsct = new SecondGridDialog();
            dataAccess.TransferData(gridReceiptTaxes, Dsct.GridView);
            DialogResult result = Dsct.ShowDialog();
        }

        private void HandleResetClicked(object sender, EventArgs e)
        {
            ResetInputs();
        }

        private void HandleResetChanged(object sender, EventArgs e)
        {
            ResetInputs();
        }

        private void ResetInputs()
        {
            FlagBox.Text = "0";
            TaxRateBox.Text = "0";
            DiscountBox.Text = "0";
            rateBox2.Text = "0";
            AdjustedBox.Text = "0";
            TotalBox.Text = "0";
            UnitPriceBox.Text = "0";
            QuantityBox.Text = "0";
            ShippingBox.Text = "0";
            HandlingBox.Text = "0";
            SummaryBox.Text = "0";
            LineOneBox.Text = "0";
            LineThreeBox.Text = "0";
            LineFiveBox.Text = "0";
            LineTwoBox.Text = "0";
            LineFourBox.Text = "0";
            searchBox.Text = "0";
            labelBox.Text = "0";
            amountBox2.Text = "0";
            firstBox.Text = "0";
            resultBox2.Text = "0";
            LineSixBox.Text = "0";
            BalanceBox.Text = "0";
            FinalBox.Text = "0";
            // Clearing DataSource empties both grids. RunCalculation would then report "0" for an
            // empty gridReceiptTaxes.
            firstGrid.DataSource = null;
            gridReceiptTaxes.DataSource = null;
        }

        /// <summary>
        /// Modified alternates between calls. A call that formats HandlingBox sets the flag, and
        /// the next call clears it and moves the caret to the end instead of reformatting.
        /// </summary>
        private void ParseAndApplyFile(object sender, EventArgs e)
        {
            try
            {
                if (!Modified)
                {
                    if (string.IsNullOrEmpty(HandlingBox.Text))
                    {
                        // Returning here also skips CalculateSecondTotal below.
                        return;
                    }
                    char[] ReplaceComma = new char[1];
                    ReplaceComma[0] = '.';
                    // Leading '.' characters are removed before parsing.
                    double CheckNum = MyString.CDBL(HandlingBox.Text.TrimStart(ReplaceComma));
                    Modified = true;
                    HandlingBox.Text = _modMain.FormatNumberBydouble(ref CheckNum, StringTable.Get(1322));
                }
                else
                {
                    Modified = false;
                    HandlingBox.Select(HandlingBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Thông Báo");
            }

            // Reached after either branch, and also after a caught exception.
            CalculateSecondTotal();
        }

        /// <summary>
        /// Collects validation messages, appended with no separator. An empty TaxRateBox skips the
        /// rate check, but the database lookup always runs.
        /// </summary>
        private string BuildSummaryText()
        {
            string NhanXet = "";
            if (TaxRateBox.Text != "")
            {
                double ThueSuat = MyString.CDBL(TaxRateBox.Text.ToString());
                // Zero or a negative rate is rejected.
                if (ThueSuat <= 0)
                {
                    NhanXet += "Sản lượng không hợp lệ";
                }
            }
            // Single quotes in firstLabel are doubled so the text stays one SQL string literal.
            string sql = string.Format(StringTable.Get(17573), firstLabel.Text.Replace("'", "''"), StringTable.Get(648));
            DataTable tbl = dataAccess.SelectDataTable(sql);
            if (tbl.Rows.Count <= 0)
            {
                NhanXet += "Mã hợp đồng không hợp lệ";
            }
            if (NhanXet.Length > 0)
            {
                return NhanXet;
            }
            else
            {
                // With no messages, a fixed StringTable entry is returned instead of an empty
                // string.
                return StringTable.Get(1558);
            }
        }
    }
}
