using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Itworks.Idworks;
using Itworks.Idworks.IdiWrapper;

namespace App
{
    internal static class HazelHolder
    {
        internal static DataTable Invoke(DataTableCollection tables, int index) => tables[index];
    }

    internal static class GaleHolder
    {
        internal static int Invoke(ref DateTime date) => date.Month;

        internal static int Call(ref DateTime date) => Invoke(ref date);
    }

    internal static class SpruceHolder
    {
        internal static void Apply(RibbonPanel panel, Size size) => panel.Size = size;
    }

    internal static class ShoalHolder
    {
        internal static Color Execute() => Color.Black;
    }

    internal static class NimbusHolder
    {
        internal static RibbonBar Invoke() => new RibbonBar();
    }

    internal static class LindenHolder
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.AllowUserToResizeRows = value;
    }

    internal static class IdentHolder
    {
        internal static IdiResultTypes Execute(uint handle) => Idi.Reset(handle);
    }

    internal static class OakHolder
    {
        internal static ShortcutsCollection Apply(ButtonItem button) => button.Shortcuts;
    }

    internal static class MarrowHolder
    {
        internal static FingerprintInfo Execute() => new FingerprintInfo();
    }
}
