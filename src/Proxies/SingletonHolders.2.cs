using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class SingletonHolder021
    {
        internal static ElementStyle Invoke(MonthCalendarItem calendar) => calendar.BackgroundStyle;
    }

    internal static class SingletonHolder024
    {
        internal static DataGridViewColumn Invoke(DataGridViewColumnCollection columns, string name) => columns[name];
    }

    internal static class SingletonHolder025
    {
        internal static ElementStyle Invoke(MonthCalendarItem calendar) => calendar.NavigationBackgroundStyle;
    }

    internal static class SingletonHolder026
    {
        internal static void Invoke(DataGridView grid, DataGridViewSelectionMode mode) => grid.SelectionMode = mode;

        internal static void Apply(DataGridView grid, DataGridViewSelectionMode mode) => Invoke(grid, mode);
    }

    internal static class SingletonHolder027
    {
        internal static void Invoke(DataGridView grid, DataGridViewCellStyle style) => grid.DefaultCellStyle = style;

        internal static void Apply(DataGridView grid, DataGridViewCellStyle style) => Invoke(grid, style);
    }

    internal static class SingletonHolder028
    {
        internal static DataRow Invoke(DataRowCollection rows, int index) => rows[index];

        internal static DataRow Call(DataRowCollection rows, int index) => Invoke(rows, index);
    }

    internal static class SingletonHolder032
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogAddButton = text;
    }

    internal static class SingletonHolder035
    {
        internal static Bitmap Invoke() => IconResources.Puzzle;
    }

    internal static class SingletonHolder036
    {
        internal static void Call(UserControl control, EventHandler handler) => control.Load += handler;

        internal static void Execute(UserControl control, EventHandler handler) => Call(control, handler);
    }
}
