using System;
using System.Data;
using System.Drawing;
using Itworks.Idworks;

namespace App
{
    internal static class RibbonTabItemFactory
    {
        internal static DevComponents.DotNetBar.RibbonTabItem Invoke() => new DevComponents.DotNetBar.RibbonTabItem();
    }

    internal static class DateParser
    {
        internal static DateTime Invoke(string text, string format, IFormatProvider provider) => DateTime.ParseExact(text, format, provider);
    }

    internal static class DateParameterFormatter
    {
        internal static int Call(ref DateTime date) => date.Day;

        internal static int Invoke(ref DateTime date) => Call(ref date);
    }

    internal static class DataSetFactory
    {
        internal static DataSet Call() => new DataSet();

        internal static DataSet Execute() => Call();
    }

    internal static class ReportDataBinder
    {
        internal static void Invoke(CrystalDecisions.CrystalReports.Engine.ReportDocument report, DataTable table) => report.SetDataSource(table);
    }

    internal static class TableFactory
    {
        internal static DataTable Call() => new DataTable();
    }

    internal static class TabSelector
    {
        internal static void Invoke(DevComponents.DotNetBar.SuperTabControl tabControl, int index) => tabControl.SelectedTabIndex = index;
    }

    internal static class ShortcutAdder
    {
        internal static int Apply(DevComponents.DotNetBar.ShortcutsCollection shortcuts, DevComponents.DotNetBar.eShortcut shortcut) => shortcuts.Add(shortcut);
    }

    internal static class FingerprintAdder
    {
        internal static IdiResultTypes Execute(uint handle, FingerprintInfo info) => Itworks.Idworks.IdiWrapper.Idi.AddFingerprint(handle, info);
    }

    internal static class SymbolImageProvider
    {
        internal static Bitmap Invoke() => IconResources.Puzzle;
    }
}
