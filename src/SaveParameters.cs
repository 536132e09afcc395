using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace App
{
    /// <summary>
    ///  Form for entering and saving parameters
    /// </summary>
    public sealed partial class SaveParameters : OfficeForm
    {
        /// <summary>
        /// Load the list for the current title into the combo box
        /// </summary>
        private void LoadReports()
        {
            try
            {
                // The title is embedded with single quotes doubled. The combo starts with no
                // selection, and a failed load only shows the message, leaving the previous list
                // in place.
                string query = "<select query>" + titleBox.Text.Replace("'", "''") + "<query end>";
                DataTable _dt = dataAccess.GetDataTable(query);
                reportCombo.DataSource = _dt;
                reportCombo.DisplayMember = "<display column>";
                reportCombo.ValueMember = "<value column>";
                reportCombo.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, "<load caption>");
            }
        }
        /// <summary>
        /// Event load form
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event load</param>
        private void SaveParameters_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor so that a titleBox value set by the
            // caller after construction is used in the query.
            this.LoadReports();
        }
        /// <summary>
        /// Format the number in txtDM
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event text changed</param>
        private void txtDM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_LoadF)
                {
                    string _text = txtDM.Text;
                    // Clearing the box returns here without formatting, and the flag stays true,
                    // so the next keystroke is formatted normally.
                    if (string.IsNullOrEmpty(_text)) return;
                    double numberfinal = Convert.ToDouble(txtDM.Text.Trim(new char[] { ',' }));
                    // The flag is cleared before Text is assigned because that assignment raises
                    // TextChanged again inside this handler. The re-entrant call sees the flag
                    // false, sets it back to true and only moves the caret, so the reformat
                    // happens once per keystroke instead of looping.
                    _LoadF = false;
                    txtDM.Text = numberfinal.ToString("<number format>");
                }
                else
                {
                    _LoadF = true;
                    // Replacing Text puts the caret back at the start, so it is moved to the end
                    // to let typing continue after the reformatted number.
                    txtDM.Select(txtDM.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, "<input caption>");
            }
        }
        /// <summary>
        /// Format the number in txtRS
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event text changed</param>
        private void txtRS_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (_LoadH)
                {
                    string _text = txtRS.Text;
                    if (string.IsNullOrEmpty(_text)) return;
                    // Same two-pass toggle as txtDM, guarded by _LoadH. Each box needs its own
                    // flag, because a shared one would let a reformat in one box eat the next
                    // keystroke in another.
                    double numberfinal = Convert.ToDouble(txtRS.Text.Trim(new char[] { ',' }));
                    _LoadH = false;
                    txtRS.Text = numberfinal.ToString("<number format>");
                }
                else
                {
                    _LoadH = true;
                    txtRS.Select(txtRS.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, "<input caption>");
            }
        }
        /// <summary>
        /// Format the number in descriptionBox2
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event text changed</param>
        private void descriptionBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (FirstValueValid)
                {
                    string _text = descriptionBox2.Text;
                    if (string.IsNullOrEmpty(_text)) return;
                    // Same two-pass toggle as txtDM, guarded by FirstValueValid, which despite its
                    // name only marks whether the next TextChanged should reformat.
                    double numberfinal = Convert.ToDouble(descriptionBox2.Text.Trim(new char[] { ',' }));
                    FirstValueValid = false;
                    descriptionBox2.Text = numberfinal.ToString("<number format>");
                }
                else
                {
                    FirstValueValid = true;
                    descriptionBox2.Select(descriptionBox2.TextLength, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult Result = MessageBox.Show(ex.Message, "<input caption>");
            }
        }
        /// <summary>
        ///  Event check keypress in txtDM
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event keypress</param>
        private void txtDM_KeyPress(object sender, KeyPressEventArgs e)
        {
            char character = ',';
            // Digits and control keys such as Backspace are allowed through. A comma is allowed
            // only while the box has none yet, so at most one separator can be typed. Every other
            // key shows the message and is swallowed.
            if ((Char.IsDigit(e.KeyChar) == true || Char.IsControl(e.KeyChar) == true) == false)
            {
                if (e.KeyChar == character && txtDM.Text.IndexOf(character.ToString()) == -1)
                {
                    return;
                }
                DialogResult Result = MessageBox.Show("<invalid key message>", "<invalid key caption>", MessageBoxButtons.OK);
                e.Handled = true; // Ko cho Nhập các kí tự khác ngoài phím số
            }
        }
        /// <summary>
        ///  Event check keypress in txtRS
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event keypress</param>
        private void txtRS_KeyPress(object sender, KeyPressEventArgs e)
        {
            char character = ',';
            if ((Char.IsDigit(e.KeyChar) == true || Char.IsControl(e.KeyChar) == true) == false)
            {
                if (e.KeyChar == character && txtRS.Text.IndexOf(character.ToString()) == -1)
                {
                    return;
                }
                DialogResult Result = MessageBox.Show("<invalid key message>", "<invalid key caption>", MessageBoxButtons.OK);
                e.Handled = true; // Ko cho Nhập các kí tự khác ngoài phím số
            }
        }
        /// <summary>
        ///  Event check keypress in descriptionBox2
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event keypress</param>
        private void descriptionBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char character = ',';
            if ((Char.IsDigit(e.KeyChar) == true || Char.IsControl(e.KeyChar) == true) == false)
            {
                if (e.KeyChar == character && descriptionBox2.Text.IndexOf(character.ToString()) == -1)
                {
                    return;
                }
                DialogResult Result = MessageBox.Show("<invalid key message>", "<invalid key caption>", MessageBoxButtons.OK);
                e.Handled = true; // Ko cho Nhập các kí tự khác ngoài phím số
            }
        }
        /// <summary>
        ///  Event check keypress in txtIT
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event keypress</param>
        private void txtIT_KeyPress(object sender, KeyPressEventArgs e)
        {
            char character = ',';
            if ((Char.IsDigit(e.KeyChar) == true || Char.IsControl(e.KeyChar) == true) == false)
            {
                if (e.KeyChar == character && txtIT.Text.IndexOf(character.ToString()) == -1)
                {
                    return;
                }
                DialogResult Result = MessageBox.Show("<invalid key message>", "<invalid key caption>", MessageBoxButtons.OK);
                e.Handled = true; // Ko cho Nhập các kí tự khác ngoài phím số
            }
        }
        /// <summary>
        ///  Event check keypress in txtIA
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event keypress</param>
        private void txtIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            char character = ',';
            if ((Char.IsDigit(e.KeyChar) == true || Char.IsControl(e.KeyChar) == true) == false)
            {
                if (e.KeyChar == character && txtIA.Text.IndexOf(character.ToString()) == -1)
                {
                    return;
                }
                DialogResult Result = MessageBox.Show("<invalid key message>", "<invalid key caption>", MessageBoxButtons.OK);
                e.Handled = true; // Ko cho Nhập các kí tự khác ngoài phím số
            }
        }
        /// <summary>
        /// Check that every input is filled in
        /// </summary>
        /// <returns>the list of missing inputs, or the valid marker</returns>
        private string CheckInput()
        {
            string message = "";
            if (descriptionBox2.Text == "")
            {
                message = message + "<description required>";
            }
            if (txtDM.Text == "")
            {
                message = message + "<txtDM required>";
            }
            if (txtRS.Text == "")
            {
                message = message + "<txtRS required>";
            }
            if (txtIT.Text == "")
            {
                message = message + "<txtIT required>";
            }
            if (txtIA.Text == "")
            {
                message = message + "<txtIA required>";
            }
            if (message.Length > 0)
            {
                return message;
            }
            // The caller compares against this exact marker, so it must stay distinct from every
            // required-field text and from any combination of them.
            return "<valid>";
        }
        /// <summary>
        /// Event save button
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">event button</param>
        private void submitButton_Click(object sender, EventArgs e)
        {
            string check = CheckInput();
            if (check != "<valid>")
            {
                DialogResult Result = MessageBox.Show("<missing fields message>" + check, "<missing fields caption>", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // These parses repeat the comma trimming of the TextChanged handlers, and any
                    // failure lands in the catch below before the update is sent.
                    double numberDM = Convert.ToDouble(txtDM.Text.Trim(new char[] { ',' }));
                    double numberRS = Convert.ToDouble(txtRS.Text.Trim(new char[] { ',' }));
                    double numberN = Convert.ToDouble(descriptionBox2.Text.Trim(new char[] { ',' }));
                    // The numbers are written with double.ToString under the current culture. Text
                    // fields and the title have single quotes doubled because they are
                    // concatenated into the statement.
                    string query = "<update query start>" + numberN.ToString() + "<update query part 2>" + numberDM.ToString() + "<update query part 3>";
                    query = query + "<update query part 4>" + numberRS.ToString() + "<update query part 5>" + txtIT.Text.Replace("'", "''") + "<update query part 6>" + txtIA.Text.Replace("'", "''") + "<update query part 7>" + titleBox.Text.Replace("'", "''") + "<query end>";
                    // The form only closes after this call returns. If it throws, the dialog stays
                    // open with the values kept, and the error is both shown and written to the
                    // log.
                    dataAccess.ExecuteNonQuery(query);
                    endLabel.Text = "<saved message>";
                    this.Close();
                }
                catch (Exception exception)
                {
                    DialogResult Result = MessageBox.Show(exception.Message, "<save error caption>");
                    dataAccess.WriteLog(exception.Message);
                }
            }
        }
    }
}
