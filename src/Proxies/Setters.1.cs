using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class TextSetter
    {
        internal static void Invoke(Control control, string text) => control.Text = text;

        internal static void Apply(Control control, string text) => Invoke(control, text);

        internal static void Call(Control control, string text) => Invoke(control, text);

        internal static void InvokeInstance(Control control, string text) => Invoke(control, text);
    }

    internal static class CornerSetter
    {
        internal static void Invoke(ElementStyle style, eCornerType corner) => style.CornerType = corner;

        internal static void Apply(ElementStyle style, eCornerType corner) => Invoke(style, corner);
    }

    internal static class SizeSetter
    {
        internal static void Invoke(Control control, Size size) => control.Size = size;

        internal static void Apply(Control control, Size size) => Invoke(control, size);

        internal static void Call(Control control, Size size) => Invoke(control, size);

        internal static void Execute(Control control, Size size) => Invoke(control, size);
    }

    internal static class FontSetter
    {
        internal static void Invoke(Control control, Color color) => control.BackColor = color;

        internal static void Apply(Control control, Color color) => Invoke(control, color);
    }

    internal static class SelectionForeColorSetter
    {
        internal static void Invoke(DataGridViewCellStyle style, Color color) => style.SelectionForeColor = color;

        internal static void Apply(DataGridViewCellStyle style, Color color) => Invoke(style, color);
    }

    internal static class PaddingSetter
    {
        internal static void Invoke(ElementStyle style, int width) => style.BorderRightWidth = width;

        internal static void Apply(ElementStyle style, int width) => Invoke(style, width);

        internal static void Apply(Control control, Padding padding) => control.Padding = padding;
    }

    internal static class TextColorSetter
    {
        internal static void Invoke(ElementStyle style, eColorSchemePart part) => style.TextColorSchemePart = part;

        internal static void Apply(ElementStyle style, eColorSchemePart part) => Invoke(style, part);
    }

    internal static class TextAlignmentSetter
    {
        internal static void Invoke(ElementStyle style, eStyleTextAlignment alignment) => style.TextAlignment = alignment;

        internal static void Apply(ElementStyle style, eStyleTextAlignment alignment) => Invoke(style, alignment);
    }

    internal static class TextAlignSetter
    {
        internal static void Invoke(ElementStyle style, eStyleTextAlignment alignment) => style.TextLineAlignment = alignment;

        internal static void Apply(ElementStyle style, eStyleTextAlignment alignment) => Invoke(style, alignment);
    }

    internal static class ShadowSetter
    {
        internal static void Invoke(ElementStyle style, int diameter) => style.CornerDiameter = diameter;

        internal static void Apply(ElementStyle style, int diameter) => Invoke(style, diameter);
    }
}
