/*
 * Lets the user enter overtime-reduction values and pick a status, then saves them with one
 * stored-procedure call. On load, the status combo is filled from HT_TrangThaiChung rows in group
 * 5. Four keypress handlers block keys other than digits and control keys. Check_Textbox lists any
 * of those four boxes still empty, and btnSave_Click saves only when that list is empty. All
 * database work goes through the shared dataAccess field.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ImportForm : DevComponents.DotNetBar.OfficeForm
    {
        private void ImportForm_Load(object sender, EventArgs e)
        {
            LoadTrangThai();
        }
        #region Load trạng thái
        private void LoadTrangThai()
        {
            try
            {
                string sSQL = "SELECT AutoID, Diengiai, Ten FROM HT_TrangThaiChung WHERE Nhom = 5";
                DataTable dt = dataAccess.get_Table(sSQL);
                cbTrangThaiHT.DataSource = dt;
                // These replace the designer's DisplayMember of "Text", so the list shows Diengiai
                // while SelectedValue yields the AutoID sent on save.
                cbTrangThaiHT.DisplayMember = "Diengiai";
                cbTrangThaiHT.ValueMember = "AutoID";
            }
            catch (Exception ex)
            {
                // If the query fails, the combo has no data source, and SqlText later turns its
                // null SelectedValue into an empty string.
                DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
            }
        }
        #endregion

        /// <summary>
        /// Kiểm tra giá trị nhập vào TextBox
        /// </summary>
        private string Check_Textbox()
        {
            // Despite its name, sSQL holds a user message: each empty box appends its label, e.g.
            // empty txtPhutGiam and txtPhutRaLe give "Ngày thường!Ngày thứ bảy!".
            string sSQL = "";

            bool b = txtPhutGiam.Text == "";
            if (b)
                sSQL += "Ngày thường!";

            b = txtGioRaLe.Text == "";
            if (b)
                sSQL += "Ngày thường!";

            b = txtPhutGio.Text == "";
            if (b)
                sSQL += "Ngày thứ bảy!";

            b = txtPhutRaLe.Text == "";
            if (b)
                sSQL += "Ngày thứ bảy!";


            // btnSave_Click treats exactly "" as meaning every checked box has text.
            b = sSQL.Length > 0;
            if (b == false)
                return "";

            return sSQL;
        }

        private static string SqlText(object value)
        {
            // Doubling single quotes lets the value sit inside an N'...' literal, e.g. a'b becomes
            // a''b.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Sự kiện lưu thay đổi
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string sThongBao = Check_Textbox();

            if (sThongBao != "")
            {
                DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show("Vui lòng kiểm tra lại " + sThongBao, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            try
            {
                // The arguments are positional, in this order: status AutoID, tmpGio, tmpGiam,
                // txtPhutGio, txtPhutRaLe, txtPhutGiam, txtGioRaLe. The masked boxes drop prompt
                // and literals, so 08:30 is sent as '0830'.
                string sSQL = "Exec Data_NghiPhepNamUpdate N'" + SqlText(cbTrangThaiHT.SelectedValue) + "',";
                sSQL += "N'" + SqlText(tmpGio.Text) + "',N'" + SqlText(tmpGiam.Text) + "',N'" + SqlText(txtPhutGio.Text) + "',N'" + SqlText(txtPhutRaLe.Text) + "',";
                sSQL += "N'" + SqlText(txtPhutGiam.Text) + "',N'" + SqlText(txtGioRaLe.Text) + "'";

                dataAccess.ExecuteNonQuery(sSQL);
                DialogResult dlOk = DevComponents.DotNetBar.MessageBoxEx.Show("Cập nhật thành công!");
                // The form closes only after a successful call; on failure it stays open with the
                // entered values.
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, "Thông báo");
                dataAccess.WriteErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Kiểm tra phím bấm không đúng dạng
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '\b';
            // Digits and control keys such as backspace return early and are typed normally.
            bool b = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (b == false)
                return;

            b = e.KeyChar != ch || txtPhutGiam.Text.IndexOf(ch.ToString()) != -1;
            if (b == false)
                return;


            DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show("Giá trị không hợp lệ!", "Thông báo", MessageBoxButtons.OK);
            // Setting Handled keeps the rejected character out of txtPhutGiam, the box this
            // handler is attached to; typing "a" shows the message and inserts nothing.
            e.Handled = true;
        }

        /// <summary>
        /// Kiểm tra phím bấm không đúng dạng
        /// </summary>
        private void txtPhutGio_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '\b';
            // Same filter as textBox3_KeyPress, attached to txtPhutGio.
            bool b = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (b == false)
                return;

            b = e.KeyChar != ch || txtPhutGio.Text.IndexOf(ch.ToString()) != -1;
            if (b == false)
                return;


            DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show("Giá trị không hợp lệ!", "Thông báo", MessageBoxButtons.OK);
            e.Handled = true;
        }

        /// <summary>
        /// Kiểm tra phím bấm không đúng dạng
        /// </summary>
        private void txtGioRaLe_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '\b';
            // Same filter, attached to txtGioRaLe.
            bool b = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (b == false)
                return;

            b = e.KeyChar != ch || txtGioRaLe.Text.IndexOf(ch.ToString()) != -1;
            if (b == false)
                return;


            DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show("Giá trị không hợp lệ!", "Thông báo", MessageBoxButtons.OK);
            e.Handled = true;
        }

        /// <summary>
        /// Kiểm tra phím bấm không đúng dạng
        /// </summary>
        private void txtPhutRaLe_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '\b';
            // Same filter, attached to txtPhutRaLe.
            bool b = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (b == false)
                return;

            b = e.KeyChar != ch || txtPhutRaLe.Text.IndexOf(ch.ToString()) != -1;
            if (b == false)
                return;


            DialogResult dl = DevComponents.DotNetBar.MessageBoxEx.Show("Giá trị không hợp lệ!", "Thông báo", MessageBoxButtons.OK);
            e.Handled = true;
        }

    }
}
