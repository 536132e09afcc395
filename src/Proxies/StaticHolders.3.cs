using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro.ColorTables;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class StaticHolder40
    {
        internal static void Apply(Control control, Point location) => control.Location = location;
    }

    internal static class StaticHolder44
    {
        internal static void Apply(StyleManager manager, MetroColorGeneratorParameters parameters) => manager.MetroColorParameters = parameters;
    }

    internal static class StaticHolder45
    {
        internal static Bitmap Invoke() => IconResources.Windows_8;
    }

    internal static class StaticHolder46
    {
        internal static bool Invoke(CheckBox box) => box.Checked;
    }

    internal static class StaticHolder49
    {
        internal static void Apply(BaseItem item, string name) => item.Name = name;
    }

    internal static class StaticHolder52
    {
        internal static string Invoke(DataColumn column) => column.ColumnName;
    }

    internal static class StaticHolder53
    {
        internal static Color Invoke() => SystemColors.Control;

        internal static Color Call() => Invoke();

        internal static Color Execute() => Invoke();

        internal static Color Get() => Invoke();

        internal static Color InvokeDirect() => Invoke();

        internal static Color Run() => Invoke();
    }

    internal static class StaticHolder55
    {
        internal static void Invoke(MonthCalendarItem calendar, DayOfWeek[] days) => calendar.WeeklyMarkedDays = days;
    }

    internal static class StaticHolder56
    {
        internal static SubItemsCollection Apply(SuperTabControlBox box) => box.SubItems;
    }

    internal static class StaticHolder58
    {
        internal static void Invoke(ComboBox box, int index) => box.SelectedIndex = index;

        internal static void Apply(ComboBox box, int index) => Invoke(box, index);
    }
}
