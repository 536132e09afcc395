/*
 * Works out hour differences between the form's date pickers and writes them, rounded to two
 * decimals, into text boxes. It also checks one of those hour figures against limits read from
 * other boxes, and fills every field from the tbl_dinhbien row whose TU_NGAY matches
 * PrimaryTextBox. The date-change and button handlers only chain these routines, so each
 * recalculation reads whatever the pickers hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevComponents.DotNetBar;

namespace App
{
  public sealed partial class CalendarForm : OfficeForm
  {
    /// <summary>
    /// Puts dueDateInput minus closeDateInput, in hours, into locationTextBox, or a message when
    /// the due value is earlier.
    /// </summary>
    private void RecalculateSpan()
    {
      try
      {
        if (DateTime.Compare(this.dueDateInput.Value, this.closeDateInput.Value) >= 0)
        {
          double totalHours = 0.0;
          TimeSpan timeSpan = this.dueDateInput.Value - this.closeDateInput.Value;
          totalHours = totalHours + timeSpan.TotalHours;
          // For example, 17:30 minus 13:00 gives 4.5. The text uses the current culture's decimal
          // separator, so it may read "4,5".
          this.locationTextBox.Text = Math.Round(totalHours, 2).ToString(CultureInfo.CurrentCulture.NumberFormat);
        }
        else
          this.locationTextBox.Text = "Invalid parameters!";
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Puts dueDateInput minus startDateInput, in hours, into amountTextBox. There is no order
    /// check here, so a due value before the start gives a negative number.
    /// </summary>
    private void RecalculateOffset()
    {
      try
      {
        double totalHours = 0.0;
        TimeSpan timeSpan = this.dueDateInput.Value - this.startDateInput.Value;
        totalHours = totalHours + timeSpan.TotalHours;
        this.amountTextBox.Text = Math.Round(totalHours, 2).ToString(CultureInfo.CurrentCulture.NumberFormat);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void ValidateRange()
    {
      try
      {
        double lowerLimit = Convert.ToDouble(this.authorBox.Text);
        double upperLimit = Convert.ToDouble(this.keywordBox.Text);
        double overtimeFrom = Convert.ToDouble(this.codeBox.Text);
        double overtimeTo = Convert.ToDouble(this.emailTextBox.Text);
        double value = Convert.ToDouble(this.amountTextBox.Text);
        if (value < lowerLimit)
        {
          this.errorBox.Text = "Chiều LV <= Chiều HX > 0";
        }
        else
        {
          // A value inside [lowerLimit, upperLimit] clears the message. A value above upperLimit
          // but below overtimeFrom matches no branch and leaves errorBox unchanged.
          bool inRange = value >= lowerLimit & value <= upperLimit;
          if (inRange)
            this.errorBox.Text = "";
          else
          {
            inRange = value >= overtimeFrom & value <= overtimeTo;
            if (inRange)
              this.errorBox.Text = "Chiều LV <= Chiều HX > 0";
            else if (value > overtimeTo)
              this.errorBox.Text = "Chiều LV <= Chiều HX > 0";
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void HandleStartDateChanged(object sender, EventArgs e)
    {
      this.UpdateDuration();
      this.RecalculateOffset();
    }

    /// <summary>
    /// The span is refreshed before the offset, so both boxes reflect the new date.
    /// </summary>
    private void HandleEndDateChanged(object sender, EventArgs e)
    {
      this.RecalculateSpan();
      this.RecalculateOffset();
    }

    private void LoadRecords()
    {
      try
      {
        // Doubling each single quote keeps the typed text inside the SQL string literal.
        string query = "select TU_NGAY,den_ngay,sang_bd,sang_kt,chieu_bd,chieu_kt,tang_ca_tu,tang_ca_den,ghi_chu from tbl_dinhbien where TU_NGAY = '" + this.PrimaryTextBox.Text.Replace("'", "''") + "'";
        DataTable data = this.dataAccess.GetData(query);
        // Only the first matching row is used.
        if (data.Rows.Count > 0)
        {
          this.firstDateInput.Value = DateTime.Parse(data.Rows[0]["den_ngay"].ToString());
          this.startDateInput.Value = DateTime.Parse(data.Rows[0]["TU_NGAY"].ToString());
          this.createdDateInput.Value = DateTime.Parse(data.Rows[0]["sang_kt"].ToString());
          this.dueDateInput.Value = DateTime.Parse(data.Rows[0]["sang_bd"].ToString());
          this.closeDateInput.Value = DateTime.Parse(data.Rows[0]["chieu_bd"].ToString());
          this.durationBox.Text = data.Rows[0]["chieu_kt"].ToString();
          this.locationTextBox.Text = data.Rows[0]["tang_ca_tu"].ToString();
          this.amountTextBox.Text = data.Rows[0]["tang_ca_den"].ToString();
          this.errorBox.Text = data.Rows[0]["ghi_chu"].ToString();
        }
        else
        {
          // With no match, every picker is set to now and every text box is blanked.
          this.firstDateInput.Value = DateTime.Now;
          this.startDateInput.Value = DateTime.Now;
          this.createdDateInput.Value = DateTime.Now;
          this.dueDateInput.Value = DateTime.Now;
          this.closeDateInput.Value = DateTime.Now;
          this.durationBox.Text = "";
          this.locationTextBox.Text = "";
          this.amountTextBox.Text = "";
          this.errorBox.Text = "";
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void HandleLoadClick(object sender, EventArgs e)
    {
      this.LoadRecords();
    }

    private void HandleResetClick(object sender, EventArgs e)
    {
      this.UpdateDuration();
    }

    private void HandleRecalcClick(object sender, EventArgs e)
    {
      this.RecalculateSpan();
    }

    private void HandleValidateClick(object sender, EventArgs e)
    {
      this.ValidateRange();
    }
  }
}
