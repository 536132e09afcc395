using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class Sentinel053
    {
        internal static ComboBox.ObjectCollection Invoke(ComboBox box) => box.Items;
    }

    internal static class Sentinel054
    {
        internal static void Apply(Control control, Size size) => control.Size = size;
    }

    internal static class Sentinel056
    {
        internal static void Invoke(Control control, Color color) => control.ForeColor = color;

        internal static void Apply(Control control, Color color) => Invoke(control, color);
    }

    internal static class Sentinel058
    {
        internal static void Invoke(MonthCalendar calendar, DateRangeEventHandler handler) => calendar.DateSelected += handler;
    }

    internal static class Sentinel064
    {
        internal static void Apply(Control control, EventHandler handler) => control.TextChanged += handler;

        internal static void Invoke(Control control, EventHandler handler) => Apply(control, handler);

        internal static void Attach(Control control, EventHandler handler) => Apply(control, handler);
    }

    internal static class Sentinel065
    {
        internal static int Invoke(DataGridViewRowCollection rows) => rows.Count;
    }

    internal static class Sentinel067
    {
        internal static DialogResult Call(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);

        internal static DialogResult Invoke(string text, string caption, MessageBoxButtons buttons) => Call(text, caption, buttons);

        internal static DialogResult InvokeDirect(string text, string caption, MessageBoxButtons buttons) => Call(text, caption, buttons);

        internal static DialogResult InvokeStatic(string text, string caption, MessageBoxButtons buttons) => Call(text, caption, buttons);

        internal static DialogResult Execute(string text, string caption, MessageBoxButtons buttons) => Call(text, caption, buttons);
    }

    internal static class Sentinel068
    {
        internal static int Invoke(DataGridViewRow row) => row.Index;
    }

    internal static class Sentinel070
    {
        internal static char Invoke(KeyPressEventArgs e) => e.KeyChar;

        internal static char Apply(KeyPressEventArgs e) => Invoke(e);

        internal static char InvokeInstance(KeyPressEventArgs e) => Invoke(e);
    }
}
