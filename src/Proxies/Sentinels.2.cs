using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class Sentinel028
    {
        internal static LabelX Call() => new LabelX();

        internal static LabelX Execute() => Call();

        internal static LabelX Invoke() => Call();

        internal static LabelX InvokeDirect() => Call();
    }

    internal static class Sentinel029
    {
        internal static Control.ControlCollection Invoke(Control control) => control.Controls;

        internal static Control.ControlCollection Call(Control control) => Invoke(control);

        internal static Control.ControlCollection Execute(Control control) => Invoke(control);

        internal static Control.ControlCollection InvokeDirect(Control control) => Invoke(control);

        internal static Control.ControlCollection Apply(Control control) => Invoke(control);

        internal static Control.ControlCollection Run(Control control) => Invoke(control);
    }

    internal static class Sentinel030
    {
        internal static bool Invoke(IEnumerator rows) => rows.MoveNext();
    }

    internal static class Sentinel033
    {
        internal static object Invoke(DataRow row, string column) => row[column];

        internal static object Call(DataRow row, string column) => Invoke(row, column);
    }

    internal static class Sentinel034
    {
        internal static string Invoke(string text, int start, int length) => text.Substring(start, length);

        internal static string Apply(string text, int start, int length) => Invoke(text, start, length);
    }

    internal static class Sentinel035
    {
        internal static string Invoke(Exception ex) => ex.Message;

        internal static string Apply(Exception ex) => Invoke(ex);

        internal static string Call(Exception ex) => Invoke(ex);

        internal static string InvokeInstance(Exception ex) => Invoke(ex);

        internal static string GetMessage(Exception ex) => Invoke(ex);
    }

    internal static class Sentinel038
    {
        internal static SubItemsCollection Invoke(SuperTabControl tabControl) => tabControl.Tabs;
    }

    internal static class Sentinel039
    {
        internal static void Apply(RibbonControl ribbon, bool value) => ribbon.CaptionVisible = value;
    }

    internal static class Sentinel040
    {
        internal static void Invoke(IDisposable item) => item.Dispose();

        internal static void Apply(IDisposable item) => Invoke(item);

        internal static void Dispose(IDisposable item) => Invoke(item);

        internal static void DisposeComponents(IDisposable item) => Invoke(item);
    }
}
