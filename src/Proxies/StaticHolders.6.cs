using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Npgsql;

namespace App
{
    internal static class StaticHolder97
    {
        internal static SubItemsCollection Apply(Bar bar) => bar.Items;
    }

    internal static class StaticHolder100
    {
        internal static void Invoke(DateTimePicker input, EventHandler handler) => input.ValueChanged += handler;
    }

    internal static class StaticHolder101
    {
        internal static NpgsqlCommandBuilder Execute(NpgsqlDataAdapter adapter) => new NpgsqlCommandBuilder(adapter);
    }

    internal static class StaticHolder102
    {
        internal static void Invoke(ComboBox.ObjectCollection items) => items.Clear();
    }

    internal static class StaticHolder103
    {
        internal static void Invoke(ButtonX button, eButtonColor color) => button.ColorTable = color;

        internal static void Apply(ButtonX button, eButtonColor color) => Invoke(button, color);
    }

    internal static class StaticHolder105
    {
        internal static void Invoke(CheckBoxX box, eDotNetBarStyle style) => box.Style = style;
    }

    internal static class StaticHolder106
    {
        internal static void Apply(ButtonItem item, Image image) => item.Image = image;
    }

    internal static class StaticHolder108
    {
        internal static void Invoke(DataTable table, string name) => table.TableName = name;
    }

    internal static class StaticHolder111
    {
        internal static DataGridViewCellCollection Invoke(DataGridViewRow row) => row.Cells;

        internal static DataGridViewCellCollection Apply(DataGridViewRow row) => Invoke(row);

        internal static DataGridViewCellCollection Call(DataGridViewRow row) => Invoke(row);

        internal static DataGridViewCellCollection InvokeInstance(DataGridViewRow row) => Invoke(row);
    }

    internal static class StaticHolder113
    {
        internal static void Apply(RibbonTabItem tab, RibbonPanel panel) => tab.Panel = panel;
    }
}
