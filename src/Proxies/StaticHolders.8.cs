using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    internal static class StaticHolder135
    {
        internal static SuperTabItem Invoke(SuperTabControl tabControl, string text) => tabControl.CreateTab(text);
    }

    internal static class StaticHolder136
    {
        internal static void Invoke(ComboBoxEx box, eDotNetBarStyle style) => box.Style = style;

        internal static void Apply(ComboBoxEx box, eDotNetBarStyle style) => Invoke(box, style);
    }

    internal static class StaticHolder137
    {
        internal static Color Invoke() => SystemColors.Highlight;

        internal static Color Call() => Invoke();

        internal static Color Execute() => Invoke();

        internal static Color Get() => Invoke();
    }

    internal static class StaticHolder141
    {
        internal static DataGridViewRow Invoke(DataGridView grid) => grid.CurrentRow;

        internal static DataGridViewRow Call(DataGridView grid) => Invoke(grid);

        internal static DataGridViewRow InvokeInstance(DataGridView grid) => Invoke(grid);
    }

    internal static class StaticHolder142
    {
        internal static DataGridViewCell Invoke(DataGridViewCellCollection cells, string name) => cells[name];
    }
}
