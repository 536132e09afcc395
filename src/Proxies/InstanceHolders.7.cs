using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class InstanceHolder118
    {
        internal static void Invoke(ButtonBase button, Image image) => button.Image = image;
    }

    internal static class InstanceHolder120
    {
        internal static DataGridViewSelectedRowCollection Invoke(DataGridView grid) => grid.SelectedRows;

        internal static DataGridViewSelectedRowCollection Apply(DataGridView grid) => Invoke(grid);
    }

    internal static class InstanceHolder121
    {
        internal static DevComponents.DotNetBar.RibbonPanel Invoke() => new DevComponents.DotNetBar.RibbonPanel();
    }

    internal static class InstanceHolder123
    {
        internal static void Invoke(CrystalDecisions.Windows.Forms.CrystalReportViewer viewer, BorderStyle style) => viewer.BorderStyle = style;
    }

    internal static class InstanceHolder126
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => style.BorderTop = border;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => Invoke(style, border);
    }

    internal static class InstanceHolder132
    {
        internal static void Invoke(DevComponents.Editors.DateTimeAdv.DateTimeInput input, bool open) => input.IsPopupCalendarOpen = open;
    }

    internal static class InstanceHolder133
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part) => style.BackColor2SchemePart = part;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eColorSchemePart part) => Invoke(style, part);
    }

    internal static class InstanceHolder135
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => style.BorderBottom = border;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => Invoke(style, border);
    }

    internal static class InstanceHolder136
    {
        internal static void Apply(DevComponents.DotNetBar.BaseItem item, string text) => item.Text = text;

        internal static void Invoke(DevComponents.DotNetBar.BaseItem item, string text) => Apply(item, text);
    }

    internal static class InstanceHolder137
    {
        internal static void Invoke(TextBoxBase box, int start, int length) => box.Select(start, length);

        internal static void Apply(TextBoxBase box, int start, int length) => Invoke(box, start, length);
    }
}
