using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class StaticHolder114
    {
        internal static ComboBoxItem Invoke() => new ComboBoxItem();
    }

    internal static class StaticHolder117
    {
        internal static void Invoke(Control control, Point location) => control.Location = location;

        internal static void Apply(Control control, Point location) => Invoke(control, location);
    }

    internal static class StaticHolder118
    {
        internal static ElementStyle Apply(RibbonControl ribbon) => ribbon.BackgroundStyle;
    }

    internal static class StaticHolder121
    {
        internal static void Apply(SuperTabControl tabControl, Font font) => tabControl.TabFont = font;
    }

    internal static class StaticHolder122
    {
        internal static void Invoke(DataGridViewColumn column, string name) => column.Name = name;
    }

    internal static class StaticHolder124
    {
        internal static ButtonX Invoke() => new ButtonX();

        internal static ButtonX Call() => Invoke();

        internal static ButtonX Execute() => Invoke();

        internal static ButtonX InvokeDirect() => Invoke();
    }

    internal static class StaticHolder126
    {
        internal static IEnumerator Invoke(IEnumerable items) => items.GetEnumerator();
    }

    internal static class StaticHolder127
    {
        internal static DataColumn Invoke(DataColumnCollection columns, string name, Type type) => columns.Add(name, type);
    }

    internal static class StaticHolder130
    {
        internal static double Invoke(string text) => Convert.ToDouble(text);

        internal static double Apply(string text) => Invoke(text);

        internal static double Call(string text) => Invoke(text);

        internal static double Execute(string text) => Invoke(text);

        internal static double InvokeDirect(string text) => Invoke(text);

        internal static double InvokeStatic(string text) => Invoke(text);

        internal static double ToDouble(string text) => Invoke(text);
    }
}
