using System;
using System.Windows.Forms;

namespace App
{
    internal static class KeyPressBinder
    {
        internal static void Invoke(Control control, KeyPressEventHandler handler) => control.KeyPress += handler;

        internal static void Apply(Control control, KeyPressEventHandler handler) => Invoke(control, handler);
    }

    internal static class ColorSchemeAccessor
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part) => style.BorderTopColorSchemePart = part;
    }

    internal static class CalendarEnabledHost
    {
        internal static void Invoke(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, bool visible) => calendar.ClearButtonVisible = visible;
    }

    internal static class BlackoutHost
    {
        internal static void Invoke(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] dates) => calendar.MonthlyMarkedDates = dates;
    }

    internal static class ComboBoxFactory
    {
        internal static DevComponents.DotNetBar.Controls.ComboBoxEx Call() => new DevComponents.DotNetBar.Controls.ComboBoxEx();

        internal static DevComponents.DotNetBar.Controls.ComboBoxEx Invoke() => Call();

        internal static DevComponents.DotNetBar.Controls.ComboBoxEx InvokeDirect() => Call();
    }

    internal static class CalendarViewAccessor
    {
        internal static DevComponents.DotNetBar.ElementStyle Invoke(DevComponents.Editors.DateTimeAdv.MonthCalendarAdv calendar) => calendar.BackgroundStyle;

        internal static DevComponents.DotNetBar.ElementStyle Apply(DevComponents.DotNetBar.RibbonBar bar) => bar.BackgroundStyle;
    }

    internal static class MonthDayReader
    {
        internal static int Call(ref DateTime date) => date.Year;

        internal static int Invoke(ref DateTime date) => Call(ref date);
    }

    internal static class ToggleProxy
    {
        internal static void Invoke(DevComponents.DotNetBar.BaseItem item, bool enabled) => item.Enabled = enabled;
    }

    internal static class TitleStyleMouseOverAccessor
    {
        internal static DevComponents.DotNetBar.ElementStyle Apply(DevComponents.DotNetBar.RibbonBar bar) => bar.TitleStyleMouseOver;
    }

    internal static class TitleStyleAccessor
    {
        internal static DevComponents.DotNetBar.ElementStyle Apply(DevComponents.DotNetBar.RibbonBar bar) => bar.TitleStyle;
    }
}
