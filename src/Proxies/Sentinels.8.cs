using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class Sentinel129
    {
        internal static MonthCalendarAdv Execute() => new MonthCalendarAdv();
    }

    internal static class Sentinel130
    {
        internal static void Invoke(Control control, Cursor cursor) => control.Cursor = cursor;
    }

    internal static class Sentinel131
    {
        internal static TimeSpan Invoke(DateTime first, DateTime second) => first - second;
    }

    internal static class Sentinel133
    {
        internal static InputButtonSettings Invoke(DateTimeInput input) => input.ButtonDropDown;
    }

    internal static class Sentinel134
    {
        internal static void Invoke(ComboBox box, EventHandler handler) => box.SelectedIndexChanged += handler;
    }

    internal static class Sentinel136
    {
        internal static void Invoke(ElementStyle style, eColorSchemePart part) => style.BorderColorSchemePart = part;

        internal static void Apply(ElementStyle style, eColorSchemePart part) => Invoke(style, part);
    }

    internal static class Sentinel139
    {
        internal static MonthCalendar Call() => new MonthCalendar();
    }

    internal static class Sentinel140
    {
        internal static Bar Invoke() => new Bar();
    }

    internal static class Sentinel141
    {
        internal static string Call(ref double value, string format) => value.ToString(format);

        internal static string Invoke(ref double value, string format) => Call(ref value, format);

        internal static string InvokeDirect(ref double value, string format) => Call(ref value, format);

        internal static string InvokeStatic(ref double value, string format) => Call(ref value, format);
    }

    internal static class Sentinel142
    {
        internal static void Invoke(CheckBoxX box, Color color) => box.TextColor = color;
    }

    internal static class Sentinel143
    {
        internal static void Invoke(MonthCalendarAdv calendar, DateTime[] dates) => calendar.MarkedDates = dates;
    }
}
