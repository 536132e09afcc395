using System.Windows.Forms;

namespace App
{
    internal static class ControlAdder
    {
        internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);

        internal static void Apply(Control.ControlCollection controls, Control control) => Invoke(controls, control);
    }

    internal static class TextJoiner
    {
        internal static string Call(string first, string second) => string.Concat(first, second);

        internal static string Concat(string first, string second) => Call(first, second);

        internal static string Invoke(string first, string second) => Call(first, second);

        internal static string InvokeDirect(string first, string second) => Call(first, second);

        internal static string Run(string first, string second) => Call(first, second);
    }

    internal static class EmptyChecker
    {
        internal static bool Call(string first, string second) => first == second;

        internal static bool Apply(string first, string second) => Call(first, second);

        internal static bool Execute(string first, string second) => Call(first, second);

        internal static bool Invoke(string first, string second) => Call(first, second);

        internal static bool InvokeDirect(string first, string second) => Call(first, second);

        internal static bool Run(string first, string second) => Call(first, second);
    }

    internal static class GridBinder
    {
        internal static void Invoke(DataGridView grid, object dataSource) => grid.DataSource = dataSource;

        internal static void Apply(DataGridView grid, object dataSource) => Invoke(grid, dataSource);
    }

    internal static class LineJoiner
    {
        internal static string Invoke(string[] parts) => string.Concat(parts);

        internal static string Call(string[] parts) => Invoke(parts);

        internal static string Concat(string[] parts) => Invoke(parts);

        internal static string InvokeDirect(string[] parts) => Invoke(parts);
    }

    internal static class ControlTextAccessor
    {
        internal static string Invoke(string text) => text.Trim();

        internal static string Call(string text) => Invoke(text);

        internal static string InvokeInstance(string text) => Invoke(text);
    }

    internal static class ExportQueue
    {
        internal static void Invoke(Control control) => control.Show();
    }

    internal static class CornerAccessor
    {
        internal static DevComponents.DotNetBar.ElementStyle Invoke(DevComponents.DotNetBar.PanelControl panel) => panel.StyleMouseDown;

        internal static DevComponents.DotNetBar.ElementStyle Apply(DevComponents.DotNetBar.PanelControl panel) => Invoke(panel);
    }

    internal static class ButtonItemFactory
    {
        internal static DevComponents.DotNetBar.ButtonItem Invoke() => new DevComponents.DotNetBar.ButtonItem();
    }

    internal static class StringComparer
    {
        internal static bool Call(string first, string second) => first == second;

        internal static bool Apply(string first, string second) => Call(first, second);

        internal static bool AreEqual(string first, string second) => Call(first, second);

        internal static bool Execute(string first, string second) => Call(first, second);

        internal static bool Invoke(string first, string second) => Call(first, second);

        internal static bool InvokeDirect(string first, string second) => Call(first, second);

        internal static bool InvokeStatic(string first, string second) => Call(first, second);

        internal static bool Run(string first, string second) => Call(first, second);
    }
}
