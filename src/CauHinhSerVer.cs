using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace CauHinhSerVer_version2
{
    public static class csGN
    {
        /// <summary>
        /// Shows an amount in dong: whole units with group separators, so 1234.6 becomes "1,235".
        /// </summary>
        public static string VND(string value)
        {
            return Convert.ToDouble(value).ToString("#,##0", CultureInfo.CurrentCulture);
        }

        public static DialogResult messagerBox(string message, string caption)
        {
            return MessageBox.Show(message, caption);
        }
    }

    public static class Cls_XuLy_all
    {
        /// <summary>
        /// Builds the call of a stored procedure. The items alternate parameter name and value,
        /// and the last one is the procedure's name.
        /// </summary>
        public static string Tao_chuoi_PARATERS(object[] items)
        {
            StringBuilder sql = new StringBuilder("EXEC ").Append(items[items.Length - 1]);
            for (int i = 0; i + 1 < items.Length; i += 2)
            {
                sql.Append(i == 0 ? " @" : ", @").Append(items[i]).Append(" = ").Append(ToSqlLiteral(items[i + 1]));
            }
            return sql.ToString();
        }

        private static string ToSqlLiteral(object value)
        {
            string text = value is DateTime
                ? ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
            return "'" + text.Replace("'", "''") + "'";
        }

        public static string Set_SoDem(ref double value)
        {
            return value.ToString("#,##0.##", CultureInfo.CurrentCulture);
        }

        public static double LamTronTheoSo(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }
    }

    public static class unvControl
    {
        public static void FillDataGridView(DataGridView grid, DataTable table)
        {
            grid.DataSource = table;
        }
    }
}
