using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class Sentinel098
    {
        internal static void Invoke(DataGridViewCellStyle style, DataGridViewContentAlignment alignment) => style.Alignment = alignment;

        internal static void Apply(DataGridViewCellStyle style, DataGridViewContentAlignment alignment) => Invoke(style, alignment);
    }

    internal static class Sentinel099
    {
        internal static DialogResult Call(string text, string caption) => MessageBox.Show(text, caption);

        internal static DialogResult Invoke(string text, string caption) => Call(text, caption);

        internal static DialogResult Run(string text, string caption) => Call(text, caption);

        internal static DialogResult Execute(string text, string caption) => Call(text, caption);

        internal static DialogResult InvokeDirect(string text, string caption) => Call(text, caption);

        internal static DialogResult InvokeStatic(string text, string caption) => Call(text, caption);

        internal static DialogResult Apply(string text, string caption) => Call(text, caption);

        internal static DialogResult Show(string text, string caption) => Call(text, caption);
    }

    internal static class Sentinel102
    {
        internal static SuperTabMenuBox Apply(SuperTabControlBox box) => box.MenuBox;
    }

    internal static class Sentinel103
    {
        internal static Bitmap Invoke() => IconResources.Task_Manager;
    }

    internal static class Sentinel104
    {
        internal static Container Call() => new Container();

        internal static Container Invoke() => Call();
    }

    internal static class Sentinel105
    {
        internal static ElementStyle Invoke(MonthCalendarAdv calendar) => calendar.NavigationBackgroundStyle;
    }

    internal static class Sentinel106
    {
        internal static object Invoke(ComboBox box) => box.SelectedValue;

        internal static object Apply(ComboBox box) => Invoke(box);

        internal static object Call(ComboBox box) => Invoke(box);
    }

    internal static class Sentinel108
    {
        internal static void Invoke(MonthCalendarItem calendar, Size dimensions) => calendar.CalendarDimensions = dimensions;
    }

    internal static class Sentinel110
    {
        internal static string Invoke(Control control) => control.Text;

        internal static string Apply(Control control) => Invoke(control);

        internal static string Call(Control control) => Invoke(control);

        internal static string InvokeInstance(Control control) => Invoke(control);

        internal static string GetText(Control control) => Invoke(control);
    }
}
