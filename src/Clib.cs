using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    public static class Clib
    {
        public static string GetString(Control control)
        {
            return control.Text;
        }

        /// <summary>
        /// A null or DBNull value gives the empty string.
        /// </summary>
        public static string GetString(object value)
        {
            return Convert.ToString(value);
        }

        public static bool IsNumeric(string value)
        {
            double result;
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result);
        }

        /// <summary>
        /// Text that is not a number counts as 0.
        /// </summary>
        public static double Val(string value)
        {
            double result;
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        public static void Text_1(Control control, double value)
        {
            control.Text = value.ToString(CultureInfo.CurrentCulture);
        }

        public static string GetDate(DateTimeInput input)
        {
            return input.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string FormatNumber(ref double value)
        {
            return value.ToString("#,##0.##", CultureInfo.CurrentCulture);
        }
    }
}
