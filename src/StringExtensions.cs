using Microsoft.VisualBasic;

namespace App
{
    internal static class StringExtensions
    {
        internal static bool IsNumeric(this string text) => Information.IsNumeric(text);
    }
}
