using System.Text.RegularExpressions;

namespace TimeClocking.Classes
{
    public static class clsFun
    {
        /// <summary>
        /// Trims the text and collapses every run of white space inside it to one space.
        /// </summary>
        public static string ReplaceSpaceTrim(string value)
        {
            return Regex.Replace(value.Trim(), @"\s+", " ");
        }
    }
}
