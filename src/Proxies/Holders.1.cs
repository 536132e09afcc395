using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;

namespace App
{
    internal static class NookHolder
    {
        internal static ElementStyle Invoke(GroupPanel panel) => panel.Style;

        internal static ElementStyle Apply(GroupPanel panel) => Invoke(panel);

        internal static ElementStyle Apply(PanelControl panel) => panel.Style;
    }

    internal static class YewHolder
    {
        internal static void Invoke(Control control, string name) => control.Name = name;

        internal static void Apply(Control control, string name) => Invoke(control, name);

        internal static void Call(Control control, string name) => Invoke(control, name);

        internal static void Execute(Control control, string name) => Invoke(control, name);

        internal static void InvokeDirect(Control control, string name) => Invoke(control, name);

        internal static void Run(Control control, string name) => Invoke(control, name);
    }

    internal static class BayHolder
    {
        internal static bool Invoke(string text) => Information.IsNumeric(text);

        internal static bool Call(string text) => Invoke(text);

        internal static bool InvokeDirect(string text) => Invoke(text);

        internal static bool InvokeStatic(string text) => Invoke(text);
    }

    internal static class NovaHolder
    {
        internal static ElementStyle Invoke(TextBoxX box) => box.Border;

        internal static ElementStyle Apply(TextBoxX box) => Invoke(box);
    }

    internal static class ThistleHolder
    {
        internal static string Invoke(ref double value) => value.ToString();

        internal static string Apply(ref double value) => Invoke(ref value);

        internal static string Call(ref double value) => Invoke(ref value);

        internal static string Execute(ref double value) => Invoke(ref value);

        internal static string InvokeDirect(ref double value) => Invoke(ref value);

        internal static string InvokeStatic(ref double value) => Invoke(ref value);

        internal static string ToText(ref double value) => Invoke(ref value);
    }

    internal static class GroveHolder
    {
        internal static void Invoke(Control control, DockStyle dock) => control.Dock = dock;

        internal static void Apply(Control control, DockStyle dock) => Invoke(control, dock);
    }

    internal static class LumenHolder
    {
        internal static void Invoke(Control control) => control.SuspendLayout();

        internal static void Apply(Control control) => Invoke(control);

        internal static void Call(Control control) => Invoke(control);

        internal static void Execute(Control control) => Invoke(control);

        internal static void InvokeDirect(Control control) => Invoke(control);
    }

    internal static class GlenHolder
    {
        internal static void Invoke(BaseItem item, bool visible) => item.Visible = visible;

        internal static void Apply(BaseItem item, bool visible) => Invoke(item, visible);
    }

    internal static class IsleHolder
    {
        internal static void Invoke(DataGridViewCellStyle style, Color color) => style.SelectionBackColor = color;

        internal static void Apply(DataGridViewCellStyle style, Color color) => Invoke(style, color);
    }

    internal static class LichenHolder
    {
        internal static void Invoke(KeyPressEventArgs e, bool handled) => e.Handled = handled;

        internal static void Apply(KeyPressEventArgs e, bool handled) => Invoke(e, handled);

        internal static void InvokeInstance(KeyPressEventArgs e, bool handled) => Invoke(e, handled);
    }
}
