using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class StaticHolder82
    {
        internal static DataTable Invoke(DataTable table) => table.Copy();
    }

    internal static class StaticHolder83
    {
        internal static void Invoke(Control control, AccessibleRole role) => control.AccessibleRole = role;

        internal static void Apply(Control control, AccessibleRole role) => Invoke(control, role);
    }

    internal static class StaticHolder84
    {
        internal static void Invoke(DataGridView grid, bool allow) => grid.AllowUserToAddRows = allow;

        internal static void Apply(DataGridView grid, bool allow) => Invoke(grid, allow);
    }

    internal static class StaticHolder85
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.MaximizeRibbonText = text;
    }

    internal static class StaticHolder86
    {
        internal static void Invoke(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode) => grid.ColumnHeadersHeightSizeMode = mode;

        internal static void Apply(DataGridView grid, DataGridViewColumnHeadersHeightSizeMode mode) => Invoke(grid, mode);
    }

    internal static class StaticHolder90
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatCustomizeText = text;
    }

    internal static class StaticHolder91
    {
        internal static void Invoke(DataGridViewCellStyle style, Color color) => style.BackColor = color;

        internal static void Apply(DataGridViewCellStyle style, Color color) => Invoke(style, color);
    }

    internal static class StaticHolder93
    {
        internal static string Call(string first, string second, string third, string fourth) => string.Concat(first, second, third, fourth);
    }

    internal static class StaticHolder94
    {
        internal static SuperTabControlBox Apply(SuperTabControl tabControl) => tabControl.ControlBox;
    }

    internal static class StaticHolder96
    {
        internal static DialogResult Invoke(Form form) => form.ShowDialog();

        internal static DialogResult Apply(Form form) => Invoke(form);

        internal static DialogResult Call(Form form) => Invoke(form);

        internal static DialogResult ShowDialog(Form form) => Invoke(form);
    }
}
