using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class Sentinel111
    {
        internal static void Invoke(MonthCalendarAdv calendar, DateTime[] dates) => calendar.AnnuallyMarkedDates = dates;
    }

    internal static class Sentinel113
    {
        internal static void Invoke(OfficeForm form, bool value) => form.EnableGlass = value;

        internal static void Apply(OfficeForm form, bool value) => Invoke(form, value);
    }

    internal static class Sentinel114
    {
        internal static void Invoke(ElementStyle style, int width) => style.BorderLeftWidth = width;

        internal static void Apply(ElementStyle style, int width) => Invoke(style, width);
    }

    internal static class Sentinel115
    {
        internal static RibbonLocalization Apply(RibbonControl ribbon) => ribbon.SystemText;
    }

    internal static class Sentinel116
    {
        internal static DataRow[] Invoke(DataTable table, string filter) => table.Select(filter);

        internal static DataRow[] Call(DataTable table, string filter) => Invoke(table, filter);
    }

    internal static class Sentinel117
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogOkButton = text;
    }

    internal static class Sentinel119
    {
        internal static int Invoke(DataGridViewSelectedRowCollection rows) => rows.Count;

        internal static int Apply(DataGridViewSelectedRowCollection rows) => Invoke(rows);
    }

    internal static class Sentinel122
    {
        internal static void Invoke(Form form, Icon icon) => form.Icon = icon;
    }

    internal static class Sentinel123
    {
        internal static void Invoke(Control control, EventHandler handler) => control.DoubleClick += handler;

        internal static void Apply(Control control, EventHandler handler) => Invoke(control, handler);

        internal static void Attach(Control control, EventHandler handler) => Invoke(control, handler);
    }
}
