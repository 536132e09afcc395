/*
 * Validates a sale before saving: it checks the quantity typed in invoiceDateBox and the stock in
 * inbanhang for the item in detailTitleLabel, then returns "OK" or the joined error messages.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm2 : OfficeForm
	{
		private string BuildLookupResult()
		{
			string text = "";
			bool flag = this.invoiceDateBox.Text.Trim() == "";
			if (!flag)
			{
				double num = Convert.ToDouble(this.invoiceDateBox.Text.Trim());
				bool flag2 = num <= 0.0;
				if (flag2)
				{
					text += "Số lượng không được nhỏ hơn bằng 0!";
				}
			}
			string cmdText = "SELECT Tenhh, Soluong FROM inbanhang WHERE hangID = '" + this.detailTitleLabel.Text.Replace("'", "''") + "'";
			DataTable dt = this.dataAccess.ExecuteQuery(cmdText);
			// A missing row or stock below 1 counts as sold out, so Soluong 0.5 fails.
			bool flag3 = dt.Rows.Count < 1 || Convert.ToDouble(dt.Rows[0]["Soluong"].ToString().Trim()) < 1.0;
			if (flag3)
			{
				text += "Mặt hàng này đã hết hàng!";
			}
			// Both messages are joined with no separator.
			bool flag4 = text.Length > 0;
			string result;
			if (flag4)
			{
				result = text;
			}
			else
			{
				result = "OK";
			}
			return result;
		}
	}
}
