using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Itworks.Idworks;

namespace App
{
    internal static class InstanceHolder001
    {
        internal static IdiResultTypes Execute(uint handle) => Itworks.Idworks.IdiWrapper.Idi.Initialize(handle);
    }

    internal static class InstanceHolder002
    {
        internal static DataGridViewRow Invoke(DataGridViewRowCollection rows, int index) => rows[index];
    }

    internal static class InstanceHolder005
    {
        internal static void Apply(DevComponents.DotNetBar.RibbonControl ribbon, DevComponents.DotNetBar.eDotNetBarStyle style) => ribbon.Style = style;
    }

    internal static class InstanceHolder006
    {
        internal static void Invoke(Control control, bool value) => control.TabStop = value;
    }

    internal static class InstanceHolder008
    {
        internal static void Apply(DevComponents.DotNetBar.Bar bar, int value) => bar.TabIndex = value;
    }

    internal static class InstanceHolder009
    {
        internal static void Invoke(DbConnection connection) => connection.Close();
    }

    internal static class InstanceHolder011
    {
        internal static Bitmap Invoke() => IconResources.Flickr_alt_2;
    }

    internal static class InstanceHolder013
    {
        internal static IslResultTypes Execute() => IslWrapper.Initialize();
    }

    internal static class InstanceHolder016
    {
        internal static int Invoke(InternalDataCollectionBase collection) => collection.Count;

        internal static int Call(InternalDataCollectionBase collection) => Invoke(collection);

        internal static int GetCount(InternalDataCollectionBase collection) => Invoke(collection);
    }

    internal static class InstanceHolder019
    {
        internal static object Invoke(DataGridViewCell cell) => cell.Value;

        internal static object Apply(DataGridViewCell cell) => Invoke(cell);

        internal static object Call(DataGridViewCell cell) => Invoke(cell);

        internal static object InvokeInstance(DataGridViewCell cell) => Invoke(cell);
    }

    internal static class InstanceHolder020
    {
        internal static Font Invoke(string familyName, float emSize, FontStyle style) => new Font(familyName, emSize, style);
    }
}
