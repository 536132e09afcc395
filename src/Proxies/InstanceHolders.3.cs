using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class InstanceHolder044
    {
        internal static DataGridViewCheckBoxColumn Invoke() => new DataGridViewCheckBoxColumn();

        internal static DataGridViewCheckBoxColumn Call() => Invoke();
    }

    internal static class InstanceHolder045
    {
        internal static void Invoke(Form form, FormStartPosition position) => form.StartPosition = position;

        internal static void Call(Form form, FormStartPosition position) => Invoke(form, position);

        internal static void Execute(Form form, FormStartPosition position) => Invoke(form, position);

        internal static void InvokeDirect(Form form, FormStartPosition position) => Invoke(form, position);

        internal static void Run(Form form, FormStartPosition position) => Invoke(form, position);
    }

    internal static class InstanceHolder046
    {
        internal static void Invoke(TextBoxBase box, bool multiline) => box.Multiline = multiline;
    }

    internal static class InstanceHolder047
    {
        internal static void Invoke(DevComponents.DotNetBar.Controls.GroupPanel panel, Color color) => panel.CanvasColor = color;

        internal static void Apply(DevComponents.DotNetBar.Controls.GroupPanel panel, Color color) => Invoke(panel, color);
    }

    internal static class InstanceHolder048
    {
        internal static void Apply(DevComponents.DotNetBar.RibbonLocalization localization, string text) => localization.MinimizeRibbonText = text;
    }

    internal static class InstanceHolder049
    {
        internal static DateTime Invoke(DevComponents.Editors.DateTimeAdv.DateTimeInput input) => input.Value;

        internal static DateTime Apply(DevComponents.Editors.DateTimeAdv.DateTimeInput input) => Invoke(input);

        internal static DateTime Call(DevComponents.Editors.DateTimeAdv.DateTimeInput input) => Invoke(input);

        internal static DateTime GetValue(DevComponents.Editors.DateTimeAdv.DateTimeInput input) => Invoke(input);
    }

    internal static class InstanceHolder050
    {
        internal static double Invoke(double value, int digits) => Math.Round(value, digits);

        internal static double Apply(double value, int digits) => Invoke(value, digits);

        internal static double Call(double value, int digits) => Invoke(value, digits);

        internal static double Execute(double value, int digits) => Invoke(value, digits);

        internal static double InvokeStatic(double value, int digits) => Invoke(value, digits);
    }

    internal static class InstanceHolder051
    {
        internal static void Invoke(DevComponents.DotNetBar.Controls.CheckBoxX box, EventHandler handler) => box.CheckedChanged += handler;
    }

    internal static class InstanceHolder053
    {
        internal static void Apply(DevComponents.DotNetBar.Bar bar, bool value) => bar.TabStop = value;
    }

    internal static class InstanceHolder058
    {
        internal static DevComponents.DotNetBar.SuperTabCloseBox Apply(DevComponents.DotNetBar.SuperTabControlBox controlBox) => controlBox.CloseBox;
    }

    internal static class InstanceHolder059
    {
        internal static string Invoke(object first, object second, object third) => string.Concat(first, second, third);

        internal static string Apply(object first, object second, object third) => Invoke(first, second, third);

        internal static string Call(object first, object second, object third) => Invoke(first, second, third);

        internal static string Execute(object first, object second, object third) => Invoke(first, second, third);
    }
}
