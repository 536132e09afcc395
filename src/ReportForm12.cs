/*
 * Fills parts of the report form from SQL queries over the stock-issue tables. Four methods each
 * write one value into a text box, and one binds a whole result table to linesGrid. Every method
 * takes the same path: it reads a value out of resultsGrid through a chain of helper calls, builds
 * the SQL by joining fixed text with the formatted startDate and endDate (and in two methods the
 * escaped grid value), and runs it through dataAccess.GetTable. It then tests the result and sets
 * or clears its target control. Any exception inside a method is caught there, shown in a message
 * box with the same caption everywhere, and passed to dataAccess.LogError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    public sealed partial class ReportForm12 : OfficeForm
    {
        /// <summary>
        /// Writes a value from the issue lines dated between startDate and endDate into
        /// emailTextBox, or leaves it empty when the result fails the checks below.
        /// </summary>
        private void LoadSummary2()
        {
            try
            {
                // The grid value is read here, but this query is built only from the two dates.
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(109992))));
                // The pieces are joined in array order, so each formatted date lands between the
                // single quotes around it. Both bounds are inclusive (>= and <=), so an issue
                // dated on either bound counts.
                string sql = SingletonHolder052.Call(new object[] {
                    "select vm.ten_vat_tu, vp.so_phieu_xuat_kho, vp.ngay_xuat_kho, ct.don_gia, ct.so_luong_xuat_kho, " +
                    "ct.tong_tien from dbo.vat_tu vm, phieu_xuat_kho vp, chi_tiet_xuat_kho ct where vm.ma_so_vat_tu = " +
                    "ct.ma_so_vat_tu and vp.so_phieu_xuat_kho = ct.so_phieu_xuat_kho " +
                    "and vp.ngay_xuat_kho >= '", InstanceHolder049.Invoke(startDate),
                    "' and vp.ngay_xuat_kho <= '", InstanceHolder049.Invoke(endDate), "'" });

                // A failing query throws here and goes straight to the catch, so emailTextBox
                // keeps whatever text it had before the call.
                DataTable table = dataAccess.GetTable(sql);

                // The comparison result becomes 1 or 0 and is matched against a constant. The text
                // box is filled only when they differ; otherwise it is cleared in the else branch.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(110020) ? 1 : 0) == Constants.Get(110024);
                if (!check)
                {
                    // The row and the column are both picked by constants, and the value is turned
                    // into a string before it goes into the box.
                    string value = SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110028)), Constants.Get(110032)));
                    TextSetter.Invoke(emailTextBox, value);
                    // Fetches a row again so its ten_vat_tu field can be tested separately from
                    // the value just shown.
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110036));
                    // The box is filled first and may then be cleared here. Its final text
                    // therefore depends on the ten_vat_tu test, not only on the row count.
                    bool emptyCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, "ten_vat_tu")), "") ? 1 : 0) == Constants.Get(110040);
                    if (!emptyCheck)
                    {
                        TextSetter.Invoke(emailTextBox, "");
                    }
                }
                else
                {
                    TextSetter.Invoke(emailTextBox, "");
                }
            }
            catch (Exception ex)
            {
                // The exception text goes both into the dialog and to dataAccess.LogError, so the
                // user and the log see the same message.
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), "Thông báo");
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Runs the same date-range query as LoadSummary2, with its own constants, and writes the
        /// result into detailsBox instead.
        /// </summary>
        private void LoadDetails()
        {
            try
            {
                // The grid value is read here but is not part of this query.
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(110044))));
                string sql = SingletonHolder052.Call(new object[] {
                    "select vm.ten_vat_tu, vp.so_phieu_xuat_kho, vp.ngay_xuat_kho, ct.don_gia, ct.so_luong_xuat_kho, ct.tong_tien " +
                    "from dbo.vat_tu vm, phieu_xuat_kho vp, chi_tiet_xuat_kho ct where vm.ma_so_vat_tu = ct.ma_so_vat_tu and " +
                    "vp.so_phieu_xuat_kho = ct.so_phieu_xuat_kho and vp.ngay_xuat_kho >= '",
                    InstanceHolder049.Invoke(startDate), "' and vp.ngay_xuat_kho <= '",
                    InstanceHolder049.Invoke(endDate), "'" });

                DataTable table = dataAccess.GetTable(sql);

                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(110072) ? 1 : 0) == Constants.Get(110076);
                if (!check)
                {
                    string value = SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110080)), Constants.Get(110084)));
                    TextSetter.Invoke(detailsBox, value);
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110088));
                    // As in LoadSummary2, ten_vat_tu decides whether the text just written into
                    // detailsBox stays or is cleared.
                    bool emptyCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, "ten_vat_tu")), "") ? 1 : 0) == Constants.Get(110092);
                    if (!emptyCheck)
                    {
                        TextSetter.Invoke(detailsBox, "");
                    }
                }
                else
                {
                    TextSetter.Invoke(detailsBox, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), "Thông báo");
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Shows in addressTextBox the average quantity issued on one slip, counting only
        /// internal-return lines whose slip has loai_phieu_xuat = 1.
        /// </summary>
        private void LoadCount2()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(110096))));
                // selectedId is quoted through EscapeSqlLiteral before it is spliced into the
                // literal. Avg with no GROUP BY always yields exactly one row, and soluongtra is
                // NULL when nothing matches.
                string sql = StaticHolder25.Call(
                    "select Avg(dbo.chi_tiet_xuat_kho.so_luong_xuat_kho) as soluongtra from  dbo.chi_tiet_xuat_kho, " +
                    "dbo.tra_vat_tu_noi_bo, dbo.phieu_xuat_kho WHERE dbo.chi_tiet_xuat_kho.so_phieu_xuat_kho = dbo.tra_vat_tu_noi_bo.so_phieu_xuat_kho " +
                    "AND dbo.chi_tiet_xuat_kho.ma_so_tra_vat_tu = dbo.tra_vat_tu_noi_bo.ma_so_tra_vat_tu AND dbo.phieu_xuat_kho.so_phieu_xuat_kho = dbo.chi_tiet_xuat_kho.so_phieu_xuat_kho AND dbo.phieu_xuat_kho.loai_phieu_xuat =1 and chi_tiet_xuat_kho.so_phieu_xuat_kho ='", EscapeSqlLiteral(selectedId), "'");

                DataTable table = dataAccess.GetTable(sql);

                // Because the ungrouped Avg always returns one row, this count test by itself
                // cannot show whether any line matched.
                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(110100) ? 1 : 0) == Constants.Get(110104);
                if (!check)
                {
                    string value = SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110108)), Constants.Get(110112)));
                    TextSetter.Invoke(addressTextBox, value);
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110116));
                    // The soluongtra field, which is NULL when nothing matched, decides here
                    // whether the average stays in addressTextBox or the box is cleared.
                    bool emptyCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, "soluongtra")), "") ? 1 : 0) == Constants.Get(110120);
                    if (!emptyCheck)
                    {
                        TextSetter.Invoke(addressTextBox, "");
                    }
                }
                else
                {
                    TextSetter.Invoke(addressTextBox, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), "Thông báo");
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Like LoadCount2, but it also keeps only returns whose ngay_tra lies between startDate
        /// and endDate, and it writes into fifthInputBox.
        /// </summary>
        private void LoadTotals()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(110124))));
                // The date bounds are applied to tra_vat_tu_noi_bo.ngay_tra, the return date, not
                // to the slip's issue date. Both bounds are inclusive.
                string sql = SingletonHolder052.Call(new object[] {
                    "SELECT Avg (dbo.chi_tiet_xuat_kho.so_luong_xuat_kho) as soluongtra from  dbo.chi_tiet_xuat_kho, dbo.tra_vat_tu_noi_bo, dbo.phieu_xuat_kho WHERE " +
                    "dbo.chi_tiet_xuat_kho.so_phieu_xuat_kho = dbo.tra_vat_tu_noi_bo.so_phieu_xuat_kho AND dbo.chi_tiet_xuat_kho.ma_so_tra_vat_tu = dbo.tra_vat_tu_noi_bo.ma_so_tra_vat_tu " +
                    "AND dbo.phieu_xuat_kho.so_phieu_xuat_kho = dbo.chi_tiet_xuat_kho.so_phieu_xuat_kho AND dbo.phieu_xuat_kho.loai_phieu_xuat =1 and tra_vat_tu_noi_bo.ngay_tra >= '",
                    InstanceHolder049.Invoke(startDate), "' and tra_vat_tu_noi_bo.ngay_tra <= '",
                    InstanceHolder049.Invoke(endDate), "' AND chi_tiet_xuat_kho.so_phieu_xuat_kho = '", EscapeSqlLiteral(selectedId), "'" });

                DataTable table = dataAccess.GetTable(sql);

                bool check = (InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(110160) ? 1 : 0) == Constants.Get(110164);
                if (!check)
                {
                    string value = SingletonHolder138.Invoke(InstanceHolder094.Invoke(SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110168)), Constants.Get(110172)));
                    TextSetter.Invoke(fifthInputBox, value);
                    DataRow row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), Constants.Get(110176));
                    // As in LoadCount2, an empty average leads to fifthInputBox being cleared
                    // after it was filled.
                    bool emptyCheck = (EmptyChecker.Call(SingletonHolder138.Invoke(Sentinel033.Invoke(row, "soluongtra")), "") ? 1 : 0) == Constants.Get(110180);
                    if (!emptyCheck)
                    {
                        TextSetter.Invoke(fifthInputBox, "");
                    }
                }
                else
                {
                    TextSetter.Invoke(fifthInputBox, "");
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), "Thông báo");
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Shows in linesGrid the borrow records with trang_thai = 0 whose ngay_muon is on or after
        /// startDate, each joined to its stock item.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                string selectedId = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(StaticHolder141.Invoke(resultsGrid)), Constants.Get(110184))));
                // Only the lower date bound is applied; endDate plays no part in this query.
                string sql = SingletonHolder052.Call(new object[] { "select * from dbo.muon_vat_tu,dbo.vat_tu where dbo.muon_vat_tu.ma_so_vat_tu = dbo.vat_tu.ma_so_vat_tu and dbo.muon_vat_tu.trang_thai=0 and dbo.muon_vat_tu.ngay_muon >= '", InstanceHolder049.Invoke(startDate), "'" });

                DataTable table = dataAccess.GetTable(sql);
                // Uses the same 1-or-0 comparison against a constant as the other loads, here
                // choosing between binding the table and clearing the grid.
                if (!((InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)) > Constants.Get(110188) ? 1 : 0) == Constants.Get(110192)))
                {
                    GridBinder.Invoke(linesGrid, table);
                }
                else
                {
                    // Binding null clears the rows from the previous load instead of leaving stale
                    // data on screen.
                    GridBinder.Invoke(linesGrid, null);
                }
            }
            catch (Exception ex)
            {
                DialogResult result = Sentinel099.Call(Sentinel035.Invoke(ex), "Thông báo");
                dataAccess.LogError(Sentinel035.Invoke(ex));
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a single-quoted SQL literal. For
        /// example, A'B becomes A''B, which SQL reads back as A'B. Null comes back as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
