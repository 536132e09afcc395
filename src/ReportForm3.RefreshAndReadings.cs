/*
 * Handlers and loaders for a report form's number fields and date-range readings. The refresh
 * button reloads two readings for the picked date range into toBox and fromBox. UpdateTotal then
 * writes their rounded difference to startBox. The leave handlers switch their box between a
 * formatted number and a plain editing state each time focus leaves.
 */
namespace App {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;

    public sealed partial class ReportForm3 : OfficeForm {
        /// <summary>
        /// Each leave flips IsFromLoaded. When the flag is set, the text loses leading and trailing
        /// commas, is parsed as a double under the current culture and is rewritten with format
        /// entry 1322. Otherwise the caret moves to the end of the text. For example, ",12,"
        /// becomes 12 before formatting. A parse failure is shown in a message box instead of being
        /// thrown.
        /// </summary>
        void OnSourceLeave(object e, EventArgs g) {
            try {
                if(IsFromLoaded) {
                    var h = sourceTextBox.Text;
                    if(string.IsNullOrEmpty(h)) return;
                    var i = h.IndexOf(',');
                    if(i != -1 && i + 1 < h.Length) {
                        var j = h.Substring(i + 1, 1);
                    }
                    var t = sourceTextBox.Text;
                    char[] n = new char[] {','};
                    var k = Convert.ToDouble(t.Trim(n));
                    IsFromLoaded = false;
                    sourceTextBox.Text = k.ToString(StringTable.Get(1322));
                } else {
                    IsFromLoaded = true;
                    sourceTextBox.Select(sourceTextBox.TextLength, 0);
                }
            } catch(Exception l) {
                var bd = MessageBox.Show(l.Message, StringTable.Get(1337));
            }
        }
        /// <summary>
        /// Lets control keys and digits through. A comma is allowed only while inputBox holds no
        /// comma; any other key is blocked with a message.
        /// </summary>
        void OnSourceKeyPress(object e, KeyPressEventArgs g) {
            char h = ',';
            if(!char.IsControl(g.KeyChar) && !char.IsDigit(g.KeyChar)) {
                if(g.KeyChar != h || inputBox.Text.IndexOf(h.ToString()) != -1) {
                    var v = MessageBox.Show(StringTable.Get(1384), StringTable.Get(1419), MessageBoxButtons.OK);
                    g.Handled = true;
                }
            }
        }
        /// <summary>
        /// The long chain runs only when keyLabel differs from entry 1461. The two row loads and
        /// UpdateTotal run on every click, and UpdateTotal must come last because it reads the
        /// boxes those loads fill.
        /// </summary>
        void OnRefreshClick(object e, EventArgs g) {
            if(keyLabel.Text != StringTable.Get(1461)) {
                CheckDateRange();
                CheckCodeExists();
                CheckNameExists();
                RefreshPendingCount();
                RefreshApprovedCount();
                CalculateAmount();
                LoadSummary();
                RefreshTotalCount();
                RefreshRejectedCount();
                SummarizeRows();
                FillFirstValue();
                FillSecondValue();
                FillThirdValue();
                FillFourthValue();
                LoadFirstReport();
                LoadSecondReport();
            }
            LoadStartDateRow();
            LoadEndDateRow();
            UpdateTotal();
        }
        /// <summary>
        /// Fills toBox from the first row of the range query; no rows, or a flagged row, falls back
        /// to the same fixed text. Any failure is shown and
        /// logged rather than thrown.
        /// </summary>
        void LoadStartDateRow() {
            try {
                string e = resultGrid.CurrentRow == null ? null : Convert.ToString(resultGrid.CurrentRow.Cells[0].Value);
                // The query text joins table entries with fromDate.Value and toDate.Value, so the
                // dates appear in their default string form.
                var g = string.Concat(new object[] {StringTable.Get(71606), fromDate.Value, StringTable.Get(10648), toDate.Value, StringTable.Get(648)});
                var h = dataService.GetDataTable(g);
                if(h.Rows.Count > 0) {
                    toBox.Text = h.Rows[0][0].ToString();
                    var i = h.Rows[0];
                    // A row whose flag column equals entry 1495 counts as having no reading.
                    if(i[StringTable.Get(14754)].ToString() == StringTable.Get(1495)) {
                        toBox.Text = StringTable.Get(4914);
                    }
                } else {
                    toBox.Text = StringTable.Get(4914);
                }
            } catch(Exception j) {
                var bd = MessageBox.Show(j.Message, StringTable.Get(14767));
                dataService.WriteLog(j.Message);
            }
        }
        /// <summary>
        /// Does the same as LoadStartDateRow with its own query and flag column, but fills fromBox.
        /// It uses the same fallback text, and any failure is shown and logged.
        /// </summary>
        void LoadEndDateRow() {
            try {
                string e = resultGrid.CurrentRow == null ? null : Convert.ToString(resultGrid.CurrentRow.Cells[0].Value);
                var g = string.Concat(new object[] {StringTable.Get(71766), fromDate.Value, StringTable.Get(10648), toDate.Value, StringTable.Get(648)});
                var h = dataService.GetDataTable(g);
                if(h.Rows.Count > 0) {
                    fromBox.Text = h.Rows[0][0].ToString();
                    var i = h.Rows[0];
                    if(i[StringTable.Get(71924)].ToString() == StringTable.Get(1495)) {
                        fromBox.Text = StringTable.Get(4914);
                    }
                } else {
                    fromBox.Text = StringTable.Get(4914);
                }
            } catch(Exception j) {
                var bd = MessageBox.Show(j.Message, StringTable.Get(71945));
                dataService.WriteLog(j.Message);
            }
        }
        void UpdateTotal() {
            // Skipped when fromBox holds entry 1495 or toBox holds entry 1461, so that text is
            // never parsed.
            if(fromBox.Text != StringTable.Get(1495) && toBox.Text != StringTable.Get(1461)) {
                try {
                    var q = toBox.Text;
                    char[] k = new char[1];
                    k[0] = ',';
                    var e = Convert.ToDouble(q.Trim(k));
                    var t = fromBox.Text;
                    k = new char[1];
                    k[0] = ',';
                    var g = Convert.ToDouble(t.Trim(k));
                    double h = 0;
                    // Subtracts from from to and rounds to two decimals. For example, 150.456 −
                    // 100.2 = 50.256 gives 50.26.
                    h += Math.Round(e - g, 2);
                    startBox.Text = h.ToString();
                } catch(Exception i) {
                    var ae = MessageBox.Show(i.Message, StringTable.Get(72008));
                }
            }
        }
        /// <summary>
        /// Applies the same alternating format-or-caret logic as OnSourceLeave to toBox, keyed on
        /// IsToLoaded.
        /// </summary>
        void OnToLeave(object e, EventArgs g) {
            try {
                if(IsToLoaded) {
                    var h = toBox.Text;
                    if(string.IsNullOrEmpty(h)) return;
                    var i = h.IndexOf(',');
                    if(i != -1 && i + 1 < h.Length) {
                        var j = h.Substring(i + 1, 1);
                    }
                    var t = toBox.Text;
                    char[] n = new char[] {','};
                    var k = Convert.ToDouble(t.Trim(n));
                    IsToLoaded = false;
                    toBox.Text = k.ToString(StringTable.Get(1322));
                } else {
                    IsToLoaded = true;
                    toBox.Select(toBox.TextLength, 0);
                }
            } catch(Exception l) {
                var ae = MessageBox.Show(l.Message, StringTable.Get(1337));
            }
            // Runs after every leave, even when parsing failed and a message was shown.
            CalculateQuotient();
        }
    }
}
