using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    internal static class Sentinel002
    {
        internal static Bitmap Invoke() => IconResources.Bookmarks_alt;
    }

    internal static class Sentinel005
    {
        internal static void Invoke(TextBoxX box, string text) => box.WatermarkText = text;

        internal static void Apply(TextBoxX box, string text) => Invoke(box, text);
    }

    internal static class Sentinel006
    {
        internal static void Invoke(Form form, bool value) => form.TopLevel = value;
    }

    internal static class Sentinel007
    {
        internal static void Invoke(Control control, int index) => control.TabIndex = index;

        internal static void Apply(Control control, int index) => Invoke(control, index);
    }

    internal static class Sentinel010
    {
        internal static void Invoke(DataGridView grid, DataGridViewAutoSizeColumnsMode mode) => grid.AutoSizeColumnsMode = mode;

        internal static void Apply(DataGridView grid, DataGridViewAutoSizeColumnsMode mode) => Invoke(grid, mode);
    }

    internal static class Sentinel013
    {
        internal static DialogResult Invoke(string text, string caption) => MessageBoxEx.Show(text, caption);

        internal static DialogResult Call(string text, string caption) => Invoke(text, caption);

        internal static DialogResult Apply(string text, string caption) => Invoke(text, caption);

        internal static DialogResult Execute(string text, string caption) => Invoke(text, caption);

        internal static DialogResult InvokeStatic(string text, string caption) => Invoke(text, caption);

        internal static DialogResult Show(string text, string caption) => Invoke(text, caption);
    }

    internal static class Sentinel016
    {
        internal static void Apply(SuperTabControl tabControl, bool value) => tabControl.ReorderTabsEnabled = value;
    }

    internal static class Sentinel017
    {
        internal static int Invoke(TextBoxBase box) => box.TextLength;

        internal static int Apply(TextBoxBase box) => Invoke(box);
    }

    internal static class Sentinel025
    {
        internal static SubItemsCollection Apply(RibbonBar bar) => bar.Items;
    }
}
