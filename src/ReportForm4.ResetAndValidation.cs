/*
 * Computes and resets the totals on this form, reformats a reference amount, and builds a summary
 * text from a database lookup. LoadInvoice sums two columns of gridHistory into lineTotalBox and
 * textActionCode. UpdateGrandTotal adds quantityBox to textActionCode to give InputEta, so it
 * depends on LoadInvoice having filled textActionCode. ClearFields sets every field back to "0"
 * and detaches both grids. Errors are caught and shown in a message box, not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
	public sealed partial class ReportForm4 : OfficeForm
	{
		private void LoadInvoice()
		{
			try
			{
				// An empty grid takes the else branch and shows "0" in both totals, not an empty
				// string.
				int rowCount = gridHistory.Rows.Count;
				double num = Convert.ToDouble("0");
				double num2 = Convert.ToDouble("0");
				if (rowCount > 0)
				{
					for (int i = 0; i < rowCount; i++)
					{
						// Both totals are rewritten on each row, so if a cell fails to parse, the
						// totals from the earlier rows stay on screen.
						num += Convert.ToDouble(Convert.ToString(gridHistory.Rows[i].Cells[Constants.GetInt32(60708)].Value));
						lineTotalBox.Text = num.ToString();
						num2 += Convert.ToDouble(Convert.ToString(gridHistory.Rows[i].Cells[Constants.GetInt32(60712)].Value));
						textActionCode.Text = num2.ToString();
					}
				}
				else
				{
					lineTotalBox.Text = "0";
					textActionCode.Text = "0";
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
			}
		}

		private void UpdateGrandTotal()
		{
			// The sum is skipped while either box is empty. For example, quantity "3" and action
			// "4.5" give "7.5" in InputEta.
			if (quantityBox.Text != "" && textActionCode.Text != "")
			{
				try
				{
					double num = Convert.ToDouble(quantityBox.Text);
					double num2 = Convert.ToDouble(textActionCode.Text);
					double num3 = Convert.ToDouble("0");
					num3 += num + num2;
					InputEta.Text = num3.ToString();
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
				}
			}
		}

		private void OnItemsChanged(object sender, EventArgs e)
		{
			UpdateGrandTotal();
		}

		private void OnQuantityChanged(object sender, EventArgs e)
		{
			UpdateGrandTotal();
		}

		private void OnOpenFirstGridClick(object sender, EventArgs e)
		{
			DataGridForm2 form = new DataGridForm2();
			dataAccess.CopyGrid(detailGrid, form.GridView);
			DialogResult dialogResult = form.ShowDialog();
		}

		private void OnOpenSecondGridClick(object sender, EventArgs e)
		{
			SecondGridDialog dialog = new SecondGridDialog();
			dataAccess.CopyGrid(gridHistory, dialog.GridView);
			DialogResult dialogResult = dialog.ShowDialog();
		}

		private void OnClearClick(object sender, EventArgs e)
		{
			ClearFields();
		}

		private void OnResetClick2(object sender, EventArgs e)
		{
			ClearFields();
		}

		private void ClearFields()
		{
			FirstValueBox.Text = "0";
			InputB.Text = "0";
			InputC.Text = "0";
			summaryTextBox.Text = "0";
			ThirdResultBox.Text = "0";
			SecondValueBox.Text = "0";
			ThirdValueBox.Text = "0";
			FourthValueBox.Text = "0";
			FifthValueBox.Text = "0";
			ValueE.Text = "0";
			SixthValueBox.Text = "0";
			InputZeta.Text = "0";
			InputEpsilon.Text = "0";
			InputDelta.Text = "0";
			InputGamma.Text = "0";
			InputBeta.Text = "0";
			descriptionBox.Text = "0";
			amountTextBox.Text = "0";
			quantityBox.Text = "0";
			lineTotalBox.Text = "0";
			textActionCode.Text = "0";
			InputEta.Text = "0";
			FlagBox.Text = "0";
			FourthResultBox.Text = "0";
			// Setting DataSource to null detaches the grids from their bound data, so a later
			// LoadInvoice on an unbound grid finds no rows.
			detailGrid.DataSource = null;
			gridHistory.DataSource = null;
		}

		private void OnReferenceLeave(object sender, EventArgs e)
		{
			try
			{
				if (IsDirty)
				{
					string text = ValueE.Text;
					// Returning here skips CalculateSecondResult, but a parse failure falls
					// through to it.
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					string text2 = ValueE.Text;
					char[] array = new char[1] { '.' };
					// Trailing dots are trimmed before parsing. For example, "1234." parses to
					// 1234 and shows as "1,234.00" where the culture groups digits with commas.
					double num2 = Convert.ToDouble(text2.TrimEnd(array));
					IsDirty = Constants.GetInt32(60776) != 0;
					ValueE.Text = num2.ToString("###,###,###,###.00");
				}
				else
				{
					IsDirty = Constants.GetInt32(60780) != 0;
					// The caret moves to the end of the text.
					ValueE.Select(ValueE.TextLength, Constants.GetInt32(60784));
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = MessageBox.Show(ex.Message, "Thông báo");
			}
			CalculateSecondResult();
		}

		private string BuildSummary()
		{
			string text = "";
			if (InputB.Text != "")
			{
				double num = Convert.ToDouble(InputB.Text);
				if (num <= 0.0)
				{
					text = string.Concat(text, "Sở thuật");
				}
			}
			// Single quotes in the label text are doubled so that the value stays inside the SQL
			// string literal.
			string text2 = string.Concat("SELECT COUNT(NgayNghi) FROM tbl_Attendance_NgayNghi WHERE CONVERT(CHAR(8),NgayNghi,112) =CONVERT(CHAR(8),DATEADD(DAY,1,'", firstValueLabel.Text.Replace("'", "''"), "'), 112) AND IDName=N'NghiLe'");
			DataTable dataTable = dataAccess.GetDataTable(text2);
			if (dataTable.Rows.Count <= 0)
			{
				text = string.Concat(text, "Ngày lễ");
			}
			if (text.Length <= 0)
			{
				return "";
			}

			return text;
		}
	}
}
