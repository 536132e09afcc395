/*
 * Strips any fractional part typed into the input box, moves the caret to the end on the next
 * call, then refreshes the sum total; also releases the form's components on disposal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        private void ApplyClick(object e, EventArgs g)
        {
            try
            {
                // ConfigFlag19 alternates: a truncation sets it, and the next call clears it and
                // only moves the caret.
                if (this.ConfigFlag19 == false)
                {
                    string text = this.inputBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        // An empty box returns here, skipping UpdateSumTotal.
                        return;
                    }
                    int num = text.IndexOf('.');
                    if (num != -1)
                    {
                        string text2 = text.Substring(num + 1);
                        // For "12." nothing follows the dot, so the text stays unchanged.
                        if (!string.IsNullOrEmpty(text2))
                        {
                            string text3 = this.inputBox.Text;
                            char[] array = new char[1];
                            array[0] = '.';
                            // For "12.5" the part "12" parses to 12 and the box becomes "12"; ".5"
                            // gives an empty part, which double.Parse rejects.
                            double value = double.Parse(text3.Split(array)[0]);
                            this.ConfigFlag19 = true;
                            this.inputBox.Text = value.ToString();
                        }
                    }
                }
                else
                {
                    this.ConfigFlag19 = false;
                    this.inputBox.Select(this.inputBox.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                // Parse failures are shown, then the total is still updated.
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "");
            }
            this.UpdateSumTotal();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
