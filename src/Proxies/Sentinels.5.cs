using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Npgsql;

namespace App
{
    internal static class Sentinel071
    {
        internal static NpgsqlCommand Execute(string sql, NpgsqlConnection connection) => new NpgsqlCommand(sql, connection);
    }

    internal static class Sentinel072
    {
        internal static void Apply(SuperTabControl tabControl, bool value) => tabControl.CloseButtonOnTabsVisible = value;
    }

    internal static class Sentinel076
    {
        internal static Timer Call(IContainer container) => new Timer(container);

        internal static Timer Invoke(IContainer container) => Call(container);
    }

    internal static class Sentinel078
    {
        internal static int Invoke(string text) => text.Length;

        internal static int Apply(string text) => Invoke(text);

        internal static int GetLength(string text) => Invoke(text);
    }

    internal static class Sentinel087
    {
        internal static bool Call(char c) => char.IsDigit(c);

        internal static bool Invoke(char c) => Call(c);

        internal static bool InvokeDirect(char c) => Call(c);

        internal static bool InvokeStatic(char c) => Call(c);
    }

    internal static class Sentinel090
    {
        internal static void Invoke(ElementStyle style, eColorSchemePart part) => style.BackColorSchemePart = part;

        internal static void Apply(ElementStyle style, eColorSchemePart part) => Invoke(style, part);
    }

    internal static class Sentinel091
    {
        internal static Color Call() => SystemColors.Window;

        internal static Color Execute() => Call();

        internal static Color Get() => Call();

        internal static Color Invoke() => Call();
    }

    internal static class Sentinel094
    {
        internal static void Invoke(DataGridView grid, Color color) => grid.GridColor = color;

        internal static void Apply(DataGridView grid, Color color) => Invoke(grid, color);
    }

    internal static class Sentinel097
    {
        internal static Color Call() => Color.Transparent;

        internal static Color Invoke() => Call();

        internal static Color Get() => Call();

        internal static Color InvokeDirect() => Call();

        internal static Color Run() => Call();

        internal static Color Value() => Call();

        internal static Color Execute() => Call();
    }
}
