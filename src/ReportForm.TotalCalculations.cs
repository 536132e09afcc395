/*
 * Computes a chain of totals in which each step reads the text box the previous step wrote. The
 * first step writes TotalBox, the second reads it into SummaryBox, the third reads that into
 * AdjustedBox, and the fourth combines AdjustedBox with BalanceBox into FinalBox. Each step runs
 * only when its input boxes are non-empty, parses them as doubles and rounds the result. Any
 * exception is caught and reported in a message box. The steps must run in order because each
 * later step reads an earlier one's output.
 */
namespace App {
    using System;
    using System.Windows.Forms;

    public sealed partial class ReportForm : DevComponents.DotNetBar.OfficeForm {

        /// <summary>
        /// Builds a rate from the tax and discount boxes, then scales it by FlagBox over the base
        /// amount. Example: flag 50, base 200, tax 5 and discount 3 give a rate of 8, and 50 / 200
        /// * 8 = 2 before rounding.
        /// </summary>
        private void CalculateFirstTotal() {
            // Only empty text is rejected here; whitespace-only text passes this check, fails
            // parsing and lands in the catch.
            if (BaseAmountBox.Text != "" && TaxRateBox.Text != "" && DiscountBox.Text != "") {
                try {
                    double d = 0;
                    double e = Convert.ToDouble(TaxRateBox.Text.Trim());
                    double f = Convert.ToDouble(DiscountBox.Text.Trim());
                    d = d + e + f;
                    ResultBox.Text = d.ToString();
                    double a = Convert.ToDouble(BaseAmountBox.Text.Trim());
                    string g = FlagBox.Text;
                    char[] c = new char[1];
                    c[0] = (char)Constants.GetInt32(102216);
                    // Trim with an explicit array strips only that one character from both ends,
                    // not whitespace.
                    double b = Convert.ToDouble(g.Trim(c));
                    // Reads back the rate just written to ResultBox, so the rate goes through a
                    // ToString and parse round trip before use.
                    double r = Convert.ToDouble(ResultBox.Text.Trim());
                    double total = 0;
                    // A zero base amount does not throw, because double division yields infinity
                    // or NaN, which is then written as text.
                    total += Math.Round(b / a * r, Constants.GetInt32(102228));
                    TotalBox.Text = total.ToString();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, StringTable.GetString(15470));
                }
            }
        }

        private void CalculateSecondTotal() {
            if (TotalBox.Text != "" && UnitPriceBox.Text != "" && QuantityBox.Text != "" && ShippingBox.Text != "" && HandlingBox.Text != "") {
                try {
                    // Each box is trimmed of its own single character before parsing.
                    double e = Convert.ToDouble(TotalBox.Text.Trim(new char[] { (char)Constants.GetInt32(102248) }));
                    double f = Convert.ToDouble(UnitPriceBox.Text.Trim(new char[] { (char)Constants.GetInt32(102260) }));
                    double g = Convert.ToDouble(QuantityBox.Text.Trim(new char[] { (char)Constants.GetInt32(102272) }));
                    double h = Convert.ToDouble(ShippingBox.Text.Trim(new char[] { (char)Constants.GetInt32(102284) }));
                    double i = Convert.ToDouble(HandlingBox.Text.Trim(new char[] { (char)Constants.GetInt32(102296) }));
                    double j = 0;
                    j += Math.Round(e + f + g + h + i, Constants.GetInt32(102308));
                    SummaryBox.Text = j.ToString();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, StringTable.GetString(15541));
                }
            }
        }

        private void CalculateThirdTotal() {
            if (LineOneBox.Text != "" && LineTwoBox.Text != "" && LineThreeBox.Text != "" && LineFourBox.Text != "" && LineFiveBox.Text != "" && LineSixBox.Text != "" && SummaryBox.Text != "") {
                try {
                    double e = Convert.ToDouble(SummaryBox.Text.Trim(new char[] { (char)Constants.GetInt32(102328) }));
                    double f = Convert.ToDouble(LineOneBox.Text.Trim(new char[] { (char)Constants.GetInt32(102340) }));
                    double g = Convert.ToDouble(LineTwoBox.Text.Trim(new char[] { (char)Constants.GetInt32(102352) }));
                    double h = Convert.ToDouble(LineThreeBox.Text.Trim(new char[] { (char)Constants.GetInt32(102364) }));
                    double i = Convert.ToDouble(LineFourBox.Text.Trim(new char[] { (char)Constants.GetInt32(102376) }));
                    double j = Convert.ToDouble(LineFiveBox.Text.Trim(new char[] { (char)Constants.GetInt32(102388) }));
                    double k = Convert.ToDouble(LineSixBox.Text.Trim(new char[] { (char)Constants.GetInt32(102400) }));
                    double l = 0;
                    l += Math.Round(e - (f + h + j + g + i + k), Constants.GetInt32(102412));
                    AdjustedBox.Text = l.ToString();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, StringTable.GetString(15584));
                }
            }
        }

        private void CalculateFourthTotal() {
            if (BalanceBox.Text != "" && AdjustedBox.Text != "") {
                try {
                    double e = Convert.ToDouble(AdjustedBox.Text.Trim(new char[] { (char)Constants.GetInt32(102432) }));
                    // BalanceBox text is passed through ControlTextAccessor instead of being
                    // trimmed like the other inputs.
                    double f = Convert.ToDouble(ControlTextAccessor.Invoke(BalanceBox.Text));
                    double g = 0;
                    g += Math.Round(e + f, Constants.GetInt32(102444));
                    FinalBox.Text = g.ToString();
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message, StringTable.GetString(15625));
                }
            }
        }

        private void OnFormLoad2(object e, EventArgs g) {
            LoadRecords();
            LoadResults();
        }

        private void OnToggleLockClick(object e, EventArgs g) {
            try {
                // Locking needs a non-empty FlagBox; an empty box returns early and leaves
                // IsLocked unchanged.
                if (!IsLocked) {
                    string h = FlagBox.Text;
                    if (string.IsNullOrEmpty(h)) {
                        return;
                    }
                    string t = FlagBox.Text;
                    char[] n = new char[1];
                    n[0] = (char)Constants.GetInt32(102484);
                    double k = Convert.ToDouble(t.Trim(n));
                    // IsLocked is set before the box is reformatted, so an exception while
                    // formatting still leaves the form locked.
                    IsLocked = true;
                    FlagBox.Text = k.ToString(StringTable.GetString(1322));
                } else {
                    // The unlocking path does no parsing; it passes FlagBox and a value taken from
                    // FlagBox to InstanceHolder137.
                    IsLocked = false;
                    InstanceHolder137.Invoke(FlagBox, Sentinel017.Invoke(FlagBox), Constants.GetInt32(102496));
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, StringTable.GetString(1337));
            }
        }
    }
}
