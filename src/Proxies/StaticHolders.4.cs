using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Itworks.Idworks;
using Itworks.Idworks.IdiWrapper;

namespace App
{
    internal static class StaticHolder59
    {
        internal static DialogResult Invoke(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);

        internal static DialogResult Call(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Invoke(text, caption, buttons, icon);

        internal static DialogResult InvokeDirect(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Invoke(text, caption, buttons, icon);

        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Invoke(text, caption, buttons, icon);
    }

    internal static class StaticHolder61
    {
        internal static Color Invoke() => SystemColors.ControlText;

        internal static Color Call() => Invoke();

        internal static Color Execute() => Invoke();

        internal static Color Get() => Invoke();
    }

    internal static class StaticHolder63
    {
        internal static IdiResultTypes Invoke(ref uint handle) => Idi.Open(ref handle);
    }

    internal static class StaticHolder64
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogPlacementCheckbox = text;
    }

    internal static class StaticHolder66
    {
        internal static void Invoke(ComboBox box, int height) => box.ItemHeight = height;

        internal static void Apply(ComboBox box, int height) => Invoke(box, height);
    }

    internal static class StaticHolder67
    {
        internal static void Apply(Control control) => control.SuspendLayout();
    }

    internal static class StaticHolder71
    {
        internal static Type Invoke(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal static class StaticHolder72
    {
        internal static FpeResultTypes Execute(uint handle) => FpeWrapper.Initialize(handle);
    }

    internal static class StaticHolder75
    {
        internal static ElementStyle Apply(RibbonBar bar) => bar.BackgroundMouseOverStyle;
    }

    internal static class StaticHolder76
    {
        internal static void Apply(Control control, Point location) => control.Location = location;
    }

    internal static class StaticHolder79
    {
        internal static bool Call(Dictionary<string, int> entries, string key, ref int value) => entries.TryGetValue(key, out value);
    }

    internal static class StaticHolder80
    {
        internal static ElementStyle Invoke(MonthCalendarAdv calendar) => calendar.CommandsBackgroundStyle;
    }
}
