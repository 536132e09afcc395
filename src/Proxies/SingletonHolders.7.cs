using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class SingletonHolder103
    {
        internal static DataGridViewCellStyle Invoke() => new DataGridViewCellStyle();

        internal static DataGridViewCellStyle Call() => Invoke();

        internal static DataGridViewCellStyle Execute() => Invoke();
    }

    internal static class SingletonHolder108
    {
        internal static void Invoke(DataGridViewCellStyle style, DataGridViewTriState wrapMode) => style.WrapMode = wrapMode;

        internal static void Apply(DataGridViewCellStyle style, DataGridViewTriState wrapMode) => Invoke(style, wrapMode);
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
    }

    internal static class SingletonHolder116
    {
        internal static void Invoke(Form form) => form.Close();

        internal static void Call(Form form) => Invoke(form);

        internal static void InvokeDirect(Form form) => Invoke(form);
    }

    internal static class SingletonHolder120
    {
        internal static TextBoxX Invoke() => new TextBoxX();

        internal static TextBoxX Call() => Invoke();

        internal static TextBoxX Execute() => Invoke();

        internal static TextBoxX InvokeDirect() => Invoke();
    }

    internal static class SingletonHolder126
    {
        internal static DataColumn Invoke(DataColumnCollection columns, int index) => columns[index];
    }

    internal static class SingletonHolder129
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.AllowUserToResizeColumns = value;
    }
}
