using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    internal static class QuillHolder
    {
        internal static CheckBoxX Call() => new CheckBoxX();

        internal static CheckBoxX Execute() => Call();

        internal static CheckBoxX InvokeDirect() => Call();
    }

    internal static class WrenHolder
    {
        internal static void Invoke(ListControl list, object source) => list.DataSource = source;

        internal static void Apply(ListControl list, object source) => Invoke(list, source);
    }

    internal static class EchoHolder
    {
        internal static void Invoke(DataGridView grid, DataGridViewCellStyle style) => grid.RowHeadersDefaultCellStyle = style;

        internal static void Apply(DataGridView grid, DataGridViewCellStyle style) => Invoke(grid, style);
    }

    internal static class QuinceHolder
    {
        internal static DataGridViewX Invoke() => new DataGridViewX();

        internal static DataGridViewX Call() => Invoke();

        internal static DataGridViewX Execute() => Invoke();
    }

    internal static class MoorHolder
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.ReadOnly = value;

        internal static void Apply(DataGridView grid, bool value) => Invoke(grid, value);
    }

    internal static class CoralHolder
    {
        internal static void Invoke(TextBox box, bool value) => box.UseSystemPasswordChar = value;

        internal static void Apply(TextBox box, bool value) => Invoke(box, value);
    }

    internal static class ZincHolder
    {
        internal static void Apply(SubItemsCollection items, BaseItem[] range) => items.AddRange(range);
    }

    internal static class RidgeHolder
    {
        internal static void Invoke(ComboBox combo, bool value) => combo.FormattingEnabled = value;

        internal static void Apply(ComboBox combo, bool value) => Invoke(combo, value);
    }

    internal static class PierHolder
    {
        internal static void Invoke(CheckBoxX box, eCheckBoxStyle style) => box.CheckBoxStyle = style;
    }

    internal static class HollowHolder
    {
        internal static void Invoke(ComboBox combo, DrawMode mode) => combo.DrawMode = mode;

        internal static void Apply(ComboBox combo, DrawMode mode) => Invoke(combo, mode);
    }
}
