using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class SingletonHolder086
    {
        internal static void Apply(BaseItem item, EventHandler handler) => item.Click += handler;
    }

    internal static class SingletonHolder087
    {
        internal static void Invoke(CrystalReportViewer viewer, int zoomLevel) => viewer.Zoom(zoomLevel);
    }

    internal static class SingletonHolder088
    {
        internal static void Invoke(Control button, Color color) => button.ForeColor = color;
    }

    internal static class SingletonHolder090
    {
        internal static void Invoke(DataGridViewCellStyle style, Color color) => style.ForeColor = color;

        internal static void Apply(DataGridViewCellStyle style, Color color) => Invoke(style, color);
    }

    internal static class SingletonHolder093
    {
        internal static string Invoke(ref DateTime date, string format) => date.ToString(format);

        internal static string Call(ref DateTime date, string format) => Invoke(ref date, format);

        internal static string Format(ref DateTime date, string format) => Invoke(ref date, format);
    }

    internal static class SingletonHolder095
    {
        internal static int Invoke(string text, char value) => text.IndexOf(value);

        internal static int Apply(string text, char value) => Invoke(text, value);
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
}
