using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class StaticHolder26
    {
        internal static MonthCalendarItem Invoke(DateTimeInput input) => input.MonthCalendar;
    }

    internal static class StaticHolder27
    {
        internal static StyleManager Invoke(IContainer container) => new StyleManager(container);
    }

    internal static class StaticHolder28
    {
        internal static void Invoke(ElementStyle style, eStyleBorderType border) => style.BorderRight = border;

        internal static void Apply(ElementStyle style, eStyleBorderType border) => Invoke(style, border);
    }

    internal static class StaticHolder29
    {
        internal static DataGridViewRow Invoke(DataGridView grid) => grid.CurrentRow;
    }

    internal static class StaticHolder31
    {
        internal static void Invoke(DataTableCollection tables, DataTable[] items) => tables.AddRange(items);
    }

    internal static class StaticHolder32
    {
        internal static double Invoke(ref TimeSpan span) => span.TotalDays;
    }

    internal static class StaticHolder33
    {
        internal static object Invoke(IEnumerator enumerator) => enumerator.Current;
    }

    internal static class StaticHolder36
    {
        internal static void Apply(ButtonItem item, eImagePosition position) => item.ImagePosition = position;
    }

    internal static class StaticHolder37
    {
        internal static DataGridViewCell Invoke(DataGridViewCellCollection cells, int index) => cells[index];

        internal static DataGridViewCell Apply(DataGridViewCellCollection cells, int index) => Invoke(cells, index);

        internal static DataGridViewCell Call(DataGridViewCellCollection cells, int index) => Invoke(cells, index);

        internal static DataGridViewCell InvokeInstance(DataGridViewCellCollection cells, int index) => Invoke(cells, index);
    }

    internal static class StaticHolder39
    {
        internal static void Invoke(PanelControl panel, eDotNetBarStyle style) => panel.ColorSchemeStyle = style;

        internal static void Apply(PanelControl panel, eDotNetBarStyle style) => Invoke(panel, style);
    }
}
