using System;
using System.Data;
using System.Drawing;
using Itworks.Idworks;

namespace App
{
    internal static class InstanceHolder060
    {
        internal static Font Invoke(string familyName, float emSize) => new Font(familyName, emSize);
    }

    internal static class InstanceHolder061
    {
        internal static DevComponents.DotNetBar.ElementStyle Invoke(DevComponents.Editors.DateTimeAdv.DateTimeInput input) => input.BackgroundStyle;
    }

    internal static class InstanceHolder065
    {
        internal static DateTime Invoke() => DateTime.Now;

        internal static DateTime Call() => Invoke();

        internal static DateTime GetNow() => Invoke();

        internal static DateTime Run() => Invoke();
    }

    internal static class InstanceHolder066
    {
        internal static void Invoke(DataRelationCollection relations, DataRelation relation) => relations.Add(relation);
    }

    internal static class InstanceHolder068
    {
        internal static Color Invoke() => Color.White;
    }

    internal static class InstanceHolder070
    {
        internal static void Invoke(DataTable table) => table.EndLoadData();
    }

    internal static class InstanceHolder074
    {
        internal static DevComponents.DotNetBar.ElementStyle Invoke(DevComponents.DotNetBar.PanelControl panel) => panel.StyleMouseOver;

        internal static DevComponents.DotNetBar.ElementStyle Apply(DevComponents.DotNetBar.PanelControl panel) => Invoke(panel);
    }

    internal static class InstanceHolder075
    {
        internal static int Invoke(string text, string value) => text.IndexOf(value);

        internal static int Apply(string text, string value) => Invoke(text, value);

        internal static int InvokeInstance(string text, string value) => Invoke(text, value);
    }

    internal static class InstanceHolder076
    {
        internal static IdiResultTypes Execute(uint handle, SensorTypes sensorType, string sensorId) => Itworks.Idworks.IdiWrapper.Idi.SetSensorType(handle, sensorType, sensorId);
    }

    internal static class InstanceHolder077
    {
        internal static DataColumnCollection Invoke(DataTable table) => table.Columns;
    }

    internal static class InstanceHolder078
    {
        internal static DataRowCollection Invoke(DataTable table) => table.Rows;

        internal static DataRowCollection Call(DataTable table) => Invoke(table);

        internal static DataRowCollection GetRows(DataTable table) => Invoke(table);
    }
}
