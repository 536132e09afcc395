using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class ZoomInImageProvider
    {
        internal static Bitmap Invoke() => IconResources.Screen_Resolution;
    }

    internal static class SelectedIndexChangedAdder
    {
        internal static void Apply(DevComponents.DotNetBar.ComboBoxItem item, EventHandler handler) => item.SelectedIndexChanged += handler;
    }

    internal static class RowLoader
    {
        internal static DataRow Invoke(DataTable table, object[] values, bool acceptChanges) => table.LoadDataRow(values, acceptChanges);
    }

    internal static class RowCounter
    {
        internal static int Invoke(DbCommand command) => command.ExecuteNonQuery();
    }

    internal static class RibbonItemsAccessor
    {
        internal static DevComponents.DotNetBar.SubItemsCollection Apply(DevComponents.DotNetBar.RibbonControl ribbon) => ribbon.Items;
    }

    internal static class RibbonControlFactory
    {
        internal static DevComponents.DotNetBar.RibbonControl Invoke() => new DevComponents.DotNetBar.RibbonControl();
    }

    internal static class ResourceObjectReader
    {
        internal static object Apply(ComponentResourceManager resources, string name) => resources.GetObject(name);
    }

    internal static class ResourceManagerFactory
    {
        internal static ComponentResourceManager Invoke(Type type) => new ComponentResourceManager(type);
    }

    internal static class OutlineImageProvider
    {
        internal static Bitmap Invoke() => IconResources.Bookmarks_alt;
    }

    internal static class LayoutResumer
    {
        internal static void Apply(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    }
}
