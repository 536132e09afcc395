/*
 * Validates the form's inputs before saving: accumulates one error line per failed check and
 * returns them, or "1" when every check passes.
 */
using System;
using System.Data;

using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm3 : OfficeForm
    {
        private string ComputeResult()
        {
            string html = "";
            // Empty input skips the numeric checks, but the lookup below still runs.
            if (inputBox.Text != "")
            {
                double a = 0;
                bool giatri = double.TryParse(inputBox.Text, out a);
                if (giatri != true)
                {
                    html = html + @"Mã mã hóa chỉ được nhập số." + "\r\n";
                }
                else
                {
                    // For example, "0" parses but gets the start-from-1 message.
                    if (a < 1)
                    {
                        html = html + @"Bắt đầu từ 1." + "\r\n";
                    }
                }
            }
            // Single quotes are doubled so the label text stays inside the string literal.
            string sSQL1 = @"select * from [dbo].[PROJECT_ID_CUSTOMER] where ID_PROVIDER=N'" + keyLabel.Text.Replace("'", "''") + @"'";
            DataTable checksolieu1 = dataService.LayBang(sSQL1);
            if (checksolieu1.Rows.Count > 0)
            { html = html + @"Mã đã được phân bổ. Vui lòng chọn mã khác" + "\r\n"; }
            // Callers get "1", not an empty string, as the success value.
            if (html.Length != 0)
            {
                return html;
            }
            else return "1";
        }
    }
}
