/*
 * Loads one record for selectedKey into the code, info and detail boxes when the form loads,
 * checks that the required boxes are filled, then builds an insert-style SQL command from the
 * inputs and the current time and runs it through DataAccess before closing. filePathBox is
 * treated as a number: KeyPress limits typed characters, and TextChanged reformats the parsed
 * value, using isBusy to tell its own reassignment apart from user edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class DataEntryForm : OfficeForm
    {
        private DataAccess dataAccess;
        /// <summary>
        /// Read by LoadData when Load fires, so a caller has to set it before the form is shown.
        /// </summary>
        public string selectedKey;
        /// <summary>
        /// Guards filePathBox_TextChanged against acting on the Text change it makes itself.
        /// </summary>
        public bool isBusy;

        public DataEntryForm()
        {
            this.components = null;
            this.dataAccess = new DataAccess();
            this.isBusy = Constants.Get(68528) != 0;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil; null passes through, and string.Concat then treats it as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadData()
        {
            try
            {
                string query = string.Concat(StringTable.Get(29991), EscapeSql(Convert.ToString(this.selectedKey)), StringTable.Get(648));
                DataTable table = this.dataAccess.GetDataTable(query);
                // Row and column indexes are fixed, so an empty result throws here and is handled
                // by the catch below.
                this.codeBox.Text = Convert.ToString(table.Rows[Constants.Get(68308)][Constants.Get(68312)]);
                this.infoBox.Text = Convert.ToString(table.Rows[Constants.Get(68316)][Constants.Get(68320)]);
                this.detailBox.Text = Convert.ToString(table.Rows[Constants.Get(68324)][Constants.Get(68328)]);
            }
            catch (Exception ex)
            {
                // Failures are shown and logged, and the boxes keep whatever they already held.
                DialogResult dialogResult = MessageBoxEx.Show(ex.Message, StringTable.Get(30359));
                this.dataAccess.WriteLog(ex.Message);
            }
        }

        private void DataEntryForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private string GetMissingFields()
        {
            string str = "";
            // Only an exactly empty string counts as missing, so text made of spaces passes.
            bool flag = string.Equals(this.filePathBox.Text, "");
            if (flag)
            {
                str = string.Concat(str, StringTable.Get(56055));
            }
            flag = string.Equals(this.rangeBox.Text, "");
            if (flag)
            {
                str = string.Concat(str, StringTable.Get(4794));
            }
            flag = string.Equals(this.codeBox.Text, "");
            if (flag)
            {
                str = string.Concat(str, StringTable.Get(41145));
            }
            flag = str.Length > 0;
            string missingFields;
            if (flag)
            {
                missingFields = str;
            }
            else
            {
                // A fixed marker rather than an empty string means nothing is missing;
                // submitButton_Click compares against the same entry.
                missingFields = StringTable.Get(1558);
            }
            return missingFields;
        }

        private void submitButton_Click(object sender, EventArgs e)
        {
            string missing = GetMissingFields();
            if (!string.Equals(missing, StringTable.Get(1558)))
            {
                DialogResult dialogResult = MessageBoxEx.Show(string.Concat(StringTable.Get(1563), missing), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(68356), (MessageBoxIcon)Constants.Get(68360));
            }
            else
            {
                try
                {
                    string text = this.filePathBox.Text;
                    double amount = Convert.ToDouble(text.Trim(new char[] { (char)Constants.Get(68372) }));
                    string query = string.Concat(StringTable.Get(56128), amount.ToString(System.Globalization.CultureInfo.InvariantCulture), StringTable.Get(56199), DateTime.Now.ToString(StringTable.Get(2058)), StringTable.Get(1740));
                    query = string.Concat(new string[]
                    {
                        query,
                        StringTable.Get(56226),
                        DateTime.Now.ToString(StringTable.Get(1752)),
                        StringTable.Get(56257),
                        EscapeSql(this.codeBox.Text),
                        StringTable.Get(27431),
                        EscapeSql(this.descriptionBox.Text),
                        StringTable.Get(12798),
                        EscapeSql(this.rangeBox.Text),
                        StringTable.Get(648)
                    });
                    this.dataAccess.ExecuteNonQuery(query);
                    this.endLabel.Text = StringTable.Get(2355);
                    // Runs only after the command succeeds; any parse or database failure leaves
                    // the form open.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult dialogResult = MessageBoxEx.Show(ex.Message, StringTable.Get(30678));
                    this.dataAccess.WriteLog(ex.Message);
                }
            }
        }

        private void filePathBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.isBusy)
                {
                    string text = this.filePathBox.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    double value = Convert.ToDouble(text.Trim(new char[] { (char)Constants.Get(68480) }));
                    this.isBusy = Constants.Get(68484) != 0;
                    // Setting Text raises TextChanged again during this call; the flag set just
                    // before decides which branch that nested call takes.
                    this.filePathBox.Text = value.ToString(StringTable.Get(1322));
                }
                else
                {
                    this.isBusy = Constants.Get(68488) != 0;
                    // The nested call resets the flag and moves the caret to the end, since
                    // replacing Text would otherwise move it.
                    this.filePathBox.Select(this.filePathBox.TextLength, Constants.Get(68492));
                }
            }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBoxEx.Show(ex.Message, StringTable.Get(1337));
            }
        }

        private void filePathBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)Constants.Get(68496);
            bool flag = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            if (flag)
            {
                // A non-digit passes only when it is the separator character and the box holds
                // none yet, so 12.5 can be typed but a second separator is refused; control keys
                // such as backspace never reach this check.
                bool flag2 = e.KeyChar != separator || this.filePathBox.Text.IndexOf(separator.ToString()) != -1;
                if (!flag2)
                {
                    return;
                }
                DialogResult dialogResult = MessageBoxEx.Show(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(68520));
                e.Handled = Constants.Get(68524) != 0;
            }
        }
    }
}
