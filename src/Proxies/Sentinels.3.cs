using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace App
{
    internal static class Sentinel042
    {
        internal static Panel Call() => new Panel();
    }

    internal static class Sentinel043
    {
        internal static void Call(ContainerControl control, SizeF dimensions) => control.AutoScaleDimensions = dimensions;

        internal static void Execute(ContainerControl control, SizeF dimensions) => Call(control, dimensions);
    }

    internal static class Sentinel045
    {
        internal static Bitmap Invoke() => IconResources.Screen_Resolution;
    }

    internal static class Sentinel046
    {
        internal static void Invoke(DataGridView grid, DataGridViewCellStyle style) => grid.ColumnHeadersDefaultCellStyle = style;

        internal static void Apply(DataGridView grid, DataGridViewCellStyle style) => Invoke(grid, style);
    }

    internal static class Sentinel047
    {
        internal static void Invoke(Control control, Font font) => control.Font = font;

        internal static void Apply(Control control, Font font) => Invoke(control, font);
    }

    internal static class Sentinel049
    {
        internal static bool Call(char c) => char.IsControl(c);

        internal static bool Invoke(char c) => Call(c);

        internal static bool InvokeDirect(char c) => Call(c);

        internal static bool InvokeStatic(char c) => Call(c);
    }

    internal static class Sentinel050
    {
        internal static string Call(ref char c) => c.ToString();

        internal static string Invoke(ref char c) => Call(ref c);

        internal static string InvokeDirect(ref char c) => Call(ref c);

        internal static string InvokeStatic(ref char c) => Call(ref c);
    }

    internal static class Sentinel051
    {
        internal static DataGridViewColumnCollection Invoke(DataGridView grid) => grid.Columns;
    }

    internal static class Sentinel052
    {
        internal static void Invoke(CrystalReportViewer viewer, int index) => viewer.ActiveViewIndex = index;
    }
}
