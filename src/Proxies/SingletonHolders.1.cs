using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using DevComponents.DotNetBar;
using Itworks.Idworks;

namespace App
{
    internal static class SingletonHolder001
    {
        internal static DataTableCollection Invoke(DataSet dataSet) => dataSet.Tables;
    }

    internal static class SingletonHolder003
    {
        internal static IslResultTypes Execute() => IslWrapper.Terminate();
    }

    internal static class SingletonHolder004
    {
        internal static void Apply(Bar bar, string name) => bar.Name = name;
    }

    internal static class SingletonHolder005
    {
        internal static string Invoke(LabelItem label) => label.Text;
    }

    internal static class SingletonHolder006
    {
        internal static void Call(Dictionary<string, int> map, string key, int value) => map.Add(key, value);
    }

    internal static class SingletonHolder007
    {
        internal static void Run(Form form, FormWindowState state) => form.WindowState = state;
    }

    internal static class SingletonHolder008
    {
        internal static void Invoke(DataGridViewCellStyle style, Font font) => style.Font = font;

        internal static void Apply(DataGridViewCellStyle style, Font font) => Invoke(style, font);
    }

    internal static class SingletonHolder009
    {
        internal static void Apply(Control control) => control.PerformLayout();

        internal static void Execute(Control control) => Apply(control);
    }

    internal static class SingletonHolder010
    {
        internal static void Apply(RibbonBar bar, bool value) => bar.AutoOverflowEnabled = value;
    }

    internal static class SingletonHolder013
    {
        internal static void Invoke(CrystalReportViewer viewer, object report) => viewer.ReportSource = report;
    }
}
