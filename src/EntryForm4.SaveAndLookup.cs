/*
 * Validates and processes the entry form on the check action, fills two value boxes from a
 * database lookup keyed by the path box, and releases the form's components on disposal.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;

    public sealed partial class EntryForm4 : OfficeForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer, while the
            // base call runs either way.
            if (disposing && components != default(IContainer))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void OnCheckButtonClick(object e, EventArgs g)
        {
            string message = GetValidationError();
            // Any result other than string table entry 1558 counts as an error, so processing runs
            // only when they match.
            if (message != StringTable.GetString(1558))
            {
                MessageBox.Show(StringTable.GetString(1563) + message, StringTable.GetString(1604), (MessageBoxButtons)Constants.GetInt(21256), (MessageBoxIcon)Constants.GetInt(21260));
            }
            else
            {
                ProcessInTransaction();
            }
        }

        private void OnLoadClick(object e, EventArgs g)
        {
            if (FilePathTextBox.Text != "")
            {
                // Doubling single quotes keeps quotes typed into the path box inside the query's
                // quoted literal.
                string query = StringTable.GetString(27507) + FilePathTextBox.Text.Replace("'", "''") + StringTable.GetString(648);
                DataTable table = dataAccess.GetDataTable(query);
                if (table.Rows.Count > Constants.GetInt(21268))
                {
                    FirstValueTextBox.Text = Convert.ToString(table.Rows[Constants.GetInt(21276)][Constants.GetInt(21280)]);
                    FourthValueBox.Text = Convert.ToString(table.Rows[Constants.GetInt(21284)][Constants.GetInt(21288)]);
                }
                else
                {
                    // Clearing both boxes when too few rows come back stops values from an earlier
                    // lookup from lingering.
                    FirstValueTextBox.Text = "";
                    FourthValueBox.Text = "";
                }
            }
        }
    }
}
