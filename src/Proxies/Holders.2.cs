using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class IvyHolder
    {
        internal static void Invoke(TextBoxX box, bool value) => box.PreventEnterBeep = value;
    }

    internal static class BasaltHolder
    {
        internal static GroupPanel Invoke() => new GroupPanel();

        internal static GroupPanel Call() => Invoke();

        internal static GroupPanel Execute() => Invoke();

        internal static GroupPanel InvokeDirect() => Invoke();
    }

    internal static class MesaHolder
    {
        internal static void Invoke(ListControl list, string member) => list.DisplayMember = member;

        internal static void Apply(ListControl list, string member) => Invoke(list, member);
    }

    internal static class UplandHolder
    {
        internal static void Invoke(Control control, Size size) => control.ClientSize = size;

        internal static void Call(Control control, Size size) => Invoke(control, size);

        internal static void Execute(Control control, Size size) => Invoke(control, size);

        internal static void InvokeDirect(Control control, Size size) => Invoke(control, size);

        internal static void Run(Control control, Size size) => Invoke(control, size);
    }

    internal static class QuarryHolder
    {
        internal static void Invoke(InputButtonSettings button, eShortcut shortcut) => button.Shortcut = shortcut;
    }

    internal static class OrchardHolder
    {
        internal static Color Invoke(int red, int green, int blue) => Color.FromArgb(red, green, blue);

        internal static Color Call(int red, int green, int blue) => Invoke(red, green, blue);

        internal static Color Execute(int red, int green, int blue) => Invoke(red, green, blue);
    }

    internal static class NettleHolder
    {
        internal static void Invoke(MonthCalendarItem calendar, DateTime month) => calendar.DisplayMonth = month;
    }

    internal static class HeathHolder
    {
        internal static void Invoke(InputButtonSettings button, bool visible) => button.Visible = visible;
    }

    internal static class CitrineHolder
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;

        internal static void Call(Form form, EventHandler handler) => Invoke(form, handler);

        internal static void Execute(Form form, EventHandler handler) => Invoke(form, handler);

        internal static void Run(Form form, EventHandler handler) => Invoke(form, handler);
    }

    internal static class ReefHolder
    {
        internal static int Invoke(SubItemsCollection items) => items.Count;
    }
}
