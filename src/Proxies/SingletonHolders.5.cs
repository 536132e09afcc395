using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Itworks.Idworks;

namespace App
{
    internal static class SingletonHolder071
    {
        internal static void Invoke(MonthCalendarItem calendar, bool visible) => calendar.TodayButtonVisible = visible;
    }

    internal static class SingletonHolder073
    {
        internal static LabelItem Invoke() => new LabelItem();
    }

    internal static class SingletonHolder074
    {
        internal static Bitmap Invoke() => IconResources.Screen_Resolution;
    }

    internal static class SingletonHolder078
    {
        internal static Bitmap Invoke() => IconResources.Desktop_alt;
    }

    internal static class SingletonHolder079
    {
        internal static Bitmap Invoke() => IconResources.InfoPath_alt_1;
    }

    internal static class SingletonHolder081
    {
        internal static void Apply(RibbonControl ribbon, Font font) => ribbon.Font = font;
    }

    internal static class SingletonHolder082
    {
        internal static IslResultTypes Execute(ref int count) => IslWrapper.GetDeviceCount(ref count);
    }

    internal static class SingletonHolder083
    {
        internal static string Invoke(string text, char[] trimChars) => text.Trim(trimChars);

        internal static string Apply(string text, char[] trimChars) => Invoke(text, trimChars);

        internal static string Call(string text, char[] trimChars) => Invoke(text, trimChars);

        internal static string InvokeInstance(string text, char[] trimChars) => Invoke(text, trimChars);

        internal static string Strip(string text, char[] trimChars) => Invoke(text, trimChars);
    }

    internal static class SingletonHolder084
    {
        internal static DataGridViewColumn Invoke(DataGridViewColumnCollection columns, int index) => columns[index];
    }
}
