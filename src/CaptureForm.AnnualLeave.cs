/*
 * Fills six text boxes on the form from a database lookup keyed by the text in keyBox. The key
 * text is put into a date literal of the form 01-01-<key>, and the query runs through
 * connectionProvider.GetDataTable. When more than three rows come back, fixed row and column cells
 * go into the boxes and statusLabel gets a message. Otherwise, or when keyBox is empty, the boxes
 * are cleared. Any exception is shown in a message box. The cancel handler only calls
 * RefreshSensorStatus.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
    public sealed partial class CaptureForm : OfficeForm
    {
        private void LoadRecordFromFile(object sender, EventArgs e)
        {
            // An empty key skips the query and just clears keyBox and the six boxes it fills.
            if (keyBox.Text != "")
            {
                try
                {
                    // The DataFilePath == "" block and the DataFilePath != "" block run the same
                    // query and fill the same boxes; they differ only in the text put on
                    // statusLabel.
                    if (DataFilePath == "")
                    {
                        string query = "SELECT ISNULL (C. OFFString,'00') OFFString, ISNULL(C.OFFNam,0) OFFNam FROM HR_EmployeeInfo AS A LEFT JOIN";
                        query += " (SELECT CapTaiNam, SUM (OFF) OFFNam, OFFString FROM HR_OFFFill";
                        // Doubling single quotes keeps a quote in the key from closing the literal
                        // early, so 20'24 is sent as 20''24.
                        query += " WHERE  (NgayApUng ='01-01-" + keyBox.Text.Replace("'", "''") + "'";

                        DataTable table = connectionProvider.GetDataTable(query);
                        table = connectionProvider.GetDataTable(query);

                        Int32 rowCount = table.Rows.Count;

                        // Rows up to index 3 are read, so at least four rows are needed: four rows
                        // fill the boxes, three or fewer go to the clearing branch.
                        if (rowCount > 3)
                        {
                            (idTextBox).Text = table.Rows[1][0].ToString();
                            (emailTextBox).Text = table.Rows[2][0].ToString();
                            (fifthFieldBox).Text = table.Rows[1][1].ToString();
                            (addressTextBox).Text = table.Rows[0][1].ToString();
                            (departmentTextBox).Text = table.Rows[2][1].ToString();
                            (codeBox).Text = table.Rows[3][1].ToString();
                            // The status line ends with emailTextBox's text, which was set just
                            // above from row 2, column 0.
                            statusLabel.Text = "Dữ liệu ngày phép Tồn nguyên: Kể từ 31/12 Hàng Năm" + emailTextBox.Text;
                        }
                        else
                        {
                            // With too few rows the key is cleared as well as the boxes, so the
                            // user has to enter it again.
                            statusLabel.Text = "Dữ liệu ngày phép trong năm hiện tại chưa có.";
                            (keyBox).Text = "";
                            (idTextBox).Text = "";
                            (emailTextBox).Text = "";
                            (fifthFieldBox).Text = "";
                            (addressTextBox).Text = "";
                            (departmentTextBox).Text = "";
                            (codeBox).Text = "";
                        }
                    }
                    // This block runs the same query and fills the same six boxes as the one
                    // above.
                    if (DataFilePath != "")
                    {
                        string query = "SELECT ISNULL (C. OFFString,'00') OFFString, ISNULL(C.OFFNam,0) OFFNam FROM HR_EmployeeInfo AS A LEFT JOIN";
                        query += " (SELECT CapTaiNam, SUM (OFF) OFFNam, OFFString FROM HR_OFFFill";
                        query += " WHERE  (NgayApUng ='01-01-" + keyBox.Text.Replace("'", "''") + "'";

                        DataTable table = connectionProvider.GetDataTable(query);
                        table = connectionProvider.GetDataTable(query);

                        Int32 rowCount = table.Rows.Count;

                        if (rowCount > 3)
                        {
                            (idTextBox).Text = table.Rows[1][0].ToString();
                            (emailTextBox).Text = table.Rows[2][0].ToString();
                            (fifthFieldBox).Text = table.Rows[1][1].ToString();
                            (addressTextBox).Text = table.Rows[0][1].ToString();
                            (departmentTextBox).Text = table.Rows[2][1].ToString();
                            (codeBox).Text = table.Rows[3][1].ToString();
                            // The status line ends with emailTextBox's text, which was set just
                            // above from row 2, column 0.
                            statusLabel.Text = "Dữ liệu ngày phép Tồn nguyên: Kể từ ngày 01/Tháng 1, '" + emailTextBox.Text;
                        }
                        else
                        {
                            statusLabel.Text = "Dữ liệu ngày phép trong năm hiện tại chưa có.";
                            (keyBox).Text = "";
                            (idTextBox).Text = "";
                            (emailTextBox).Text = "";
                            (fifthFieldBox).Text = "";
                            (addressTextBox).Text = "";
                            (departmentTextBox).Text = "";
                            (codeBox).Text = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The whole exception text, including the stack trace, goes into the dialog,
                    // and the boxes keep whatever they held before the failure.
                    DialogResult dr = MessageBox.Show(ex.ToString(), "Loi");
                }
            }
            else
            {
                (keyBox).Text = "";
                (idTextBox).Text = "";
                (emailTextBox).Text = "";
                (fifthFieldBox).Text = "";
                (addressTextBox).Text = "";
                (departmentTextBox).Text = "";
                (codeBox).Text = "";
            }
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            // This handler does nothing but call RefreshSensorStatus.
            RefreshSensorStatus();
        }
    }
}
