using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class SingletonHolder093
    {
        internal static string Invoke(ref DateTime date, string format) => date.ToString(format);

        internal static string Call(ref DateTime date, string format) => Invoke(ref date, format);

        internal static string Format(ref DateTime date, string format) => Invoke(ref date, format);

        internal static string c0c84da71e4995c109fbecfa2dd5d61f2(ref DateTime date, string format) => Invoke(ref date, format);
    }

    internal static class SingletonHolder095
    {
        internal static int Invoke(string text, char value) => text.IndexOf(value);

        internal static int Apply(string text, char value) => Invoke(text, value);

        internal static int ce3d5820034b1ab0ebe951baa65cf0478(string text, char value) => Invoke(text, value);
    }

    internal static class SingletonHolder096
    {
        internal static void Invoke(ListControl list, string member) => list.ValueMember = member;

        internal static void Apply(ListControl list, string member) => Invoke(list, member);
    }

    internal static class SingletonHolder097
    {
        internal static void Invoke(SubItemsCollection items, int index) => items.RemoveAt(index);
    }

    internal static class SingletonHolder102
    {
        internal static QatCustomizeItem Invoke() => new QatCustomizeItem();
    }

    internal static class SingletonHolder103
    {
        internal static DataGridViewCellStyle Invoke() => new DataGridViewCellStyle();

        internal static DataGridViewCellStyle Call() => Invoke();

        internal static DataGridViewCellStyle Execute() => Invoke();

        internal static DataGridViewCellStyle c0c84da71e4995c109fbecfa2dd5d61f2() => Invoke();
    }

    internal static class SingletonHolder108
    {
        internal static void Invoke(DataGridViewCellStyle style, DataGridViewTriState wrapMode) => style.WrapMode = wrapMode;

        internal static void Apply(DataGridViewCellStyle style, DataGridViewTriState wrapMode) => Invoke(style, wrapMode);

        internal static void ce3d5820034b1ab0ebe951baa65cf0478(DataGridViewCellStyle style, DataGridViewTriState wrapMode) => Invoke(style, wrapMode);
    }

    internal static class SingletonHolder109
    {
        internal static void Invoke(MonthCalendarAdv calendar, DateTime month) => calendar.DisplayMonth = month;
    }

    internal static class SingletonHolder113
    {
        internal static ElementStyle Invoke(MonthCalendarItem calendar) => calendar.CommandsBackgroundStyle;
    }

    internal static class SingletonHolder114
    {
        internal static Font Invoke(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte charSet) => new Font(familyName, emSize, style, unit, charSet);

        internal static Font Call(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte charSet) => Invoke(familyName, emSize, style, unit, charSet);

        internal static Font Execute(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte charSet) => Invoke(familyName, emSize, style, unit, charSet);

        internal static Font c0c84da71e4995c109fbecfa2dd5d61f2(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte charSet) => Invoke(familyName, emSize, style, unit, charSet);
    }
}
