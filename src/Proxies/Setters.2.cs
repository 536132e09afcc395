using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class BorderWidthSetter
    {
        internal static void Invoke(ElementStyle style, int width) => style.BorderBottomWidth = width;

        internal static void Apply(ElementStyle style, int width) => Invoke(style, width);
    }

    internal static class ImagePaddingSetter
    {
        internal static void Apply(ButtonItem item, int padding) => item.ImagePaddingHorizontal = padding;
    }

    internal static class MaximizeBoxSetter
    {
        internal static void Invoke(Form form, bool value) => form.MaximizeBox = value;

        internal static void Call(Form form, bool value) => Invoke(form, value);

        internal static void Execute(Form form, bool value) => Invoke(form, value);

        internal static void InvokeDirect(Form form, bool value) => Invoke(form, value);
    }

    internal static class BlackoutDatesSetter
    {
        internal static void Invoke(MonthCalendarItem calendar, DateTime[] dates) => calendar.MarkedDates = dates;
    }

    internal static class FormBorderSetter
    {
        internal static void Invoke(Form form, FormBorderStyle style) => form.FormBorderStyle = style;

        internal static void Call(Form form, FormBorderStyle style) => Invoke(form, style);

        internal static void InvokeDirect(Form form, FormBorderStyle style) => Invoke(form, style);
    }

    internal static class AllowUserToDeleteRowsSetter
    {
        internal static void Invoke(DataGridView grid, bool allow) => grid.AllowUserToDeleteRows = allow;

        internal static void Apply(DataGridView grid, bool allow) => Invoke(grid, allow);
    }

    internal static class TabIndexSetter
    {
        internal static void Invoke(SuperTabControl tabControl, int index) => tabControl.SelectedTabIndex = index;
    }

    internal static class GridColumnSetter
    {
        internal static void Invoke(DataGridViewColumn column, int index) => column.DisplayIndex = index;
    }

    internal static class DropDownStyleSetter
    {
        internal static void Invoke(ComboBox box, ComboBoxStyle style) => box.DropDownStyle = style;

        internal static void Apply(ComboBox box, ComboBoxStyle style) => Invoke(box, style);
    }

    internal static class ImageSetter
    {
        internal static void Invoke(PictureBox box, Image image) => box.Image = image;
    }
}
