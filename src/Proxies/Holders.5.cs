using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class KelpHolder
    {
        internal static void Invoke(DataGridViewCell cell, object value) => cell.Value = value;
    }

    internal static class ZenithHolder
    {
        internal static Bitmap Invoke() => IconResources.Computer;
    }

    internal static class TerraceHolder
    {
        internal static Type Invoke(DataColumn column) => column.DataType;
    }

    internal static class RowanHolder
    {
        internal static DataTable Call(string tableName) => new DataTable(tableName);
    }

    internal static class RillHolder
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogCancelButton = text;
    }

    internal static class LedgeHolder
    {
        internal static bool Invoke(DateTime first, DateTime second) => first <= second;
    }

    internal static class LarkHolder
    {
        internal static void Invoke(DataGridView grid, EventHandler handler) => grid.Click += handler;
    }

    internal static class KeystoneHolder
    {
        internal static void Invoke(DataTable table) => table.BeginLoadData();
    }

    internal static class IrisHolder
    {
        internal static void Invoke(MonthCalendarAdv calendar, bool value) => calendar.AutoSize = value;
    }

    internal static class HearthHolder
    {
        internal static void Invoke(CrystalReportViewer viewer, ToolPanelViewType view) => viewer.ToolPanelView = view;
    }
}
