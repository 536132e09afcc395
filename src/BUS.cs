using System.Globalization;

namespace BUS
{
    public static class MyString
    {
        /// <summary>
        /// Reads a number as typed or as shown by FormatNumber, group separators included; text
        /// that is not a number counts as 0.
        /// </summary>
        public static double CDBL(string value)
        {
            double result;
            return double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result) ? result : 0;
        }

        public static string FormatNumber(ref double value)
        {
            return value.ToString("#,##0.##", CultureInfo.CurrentCulture);
        }
    }

    public static class _modMain
    {
        public static string FormatNumberBydouble(ref double value, string format)
        {
            return value.ToString(format, CultureInfo.CurrentCulture);
        }
    }
}
