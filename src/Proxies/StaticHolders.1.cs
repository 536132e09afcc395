using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class StaticHolder2
    {
        internal static ElementStyle Invoke(LabelX label) => label.BackgroundStyle;

        internal static ElementStyle Invoke(CheckBoxX box) => box.BackgroundStyle;

        internal static ElementStyle Apply(LabelX label) => Invoke(label);
    }

    internal static class StaticHolder3
    {
        internal static void Apply(Control control, bool visible) => control.Visible = visible;
    }

    internal static class StaticHolder5
    {
        internal static Bitmap Invoke() => IconResources.iPad;
    }

    internal static class StaticHolder7
    {
        internal static void Invoke(ElementStyle style, int width) => style.BorderTopWidth = width;

        internal static void Apply(ElementStyle style, int width) => Invoke(style, width);
    }

    internal static class StaticHolder12
    {
        internal static int Invoke(DataGridViewColumnCollection columns, DataGridViewColumn column) => columns.Add(column);
    }

    internal static class StaticHolder17
    {
        internal static void Apply(ButtonItem item, int width) => item.SubItemsExpandWidth = width;
    }

    internal static class StaticHolder18
    {
        internal static GroupBox Call() => new GroupBox();
    }

    internal static class StaticHolder20
    {
        internal static void Apply(RibbonBar bar, bool value) => bar.ContainerControlProcessDialogKey = value;

        internal static void Invoke(MonthCalendarAdv calendar, bool value) => calendar.ContainerControlProcessDialogKey = value;
    }

    internal static class StaticHolder24
    {
        internal static void Apply(RibbonTabItem tab, bool value) => tab.Checked = value;
    }

    internal static class StaticHolder25
    {
        internal static string Invoke(string first, string second, string third) => string.Concat(first, second, third);

        internal static string Call(string first, string second, string third) => Invoke(first, second, third);

        internal static string Concat(string first, string second, string third) => Invoke(first, second, third);

        internal static string Execute(string first, string second, string third) => Invoke(first, second, third);

        internal static string InvokeDirect(string first, string second, string third) => Invoke(first, second, third);

        internal static string Run(string first, string second, string third) => Invoke(first, second, third);
    }
}
