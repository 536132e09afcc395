using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Itworks.Idworks;

namespace App
{
    internal static class InstanceHolder021
    {
        internal static DataRelationCollection Invoke(DataSet dataSet) => dataSet.Relations;
    }

    internal static class InstanceHolder022
    {
        internal static DataGridViewRow Invoke(DataGridViewSelectedRowCollection rows, int index) => rows[index];

        internal static DataGridViewRow Apply(DataGridViewSelectedRowCollection rows, int index) => Invoke(rows, index);
    }

    internal static class InstanceHolder024
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, int angle) => style.BackColorGradientAngle = angle;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, int angle) => Invoke(style, angle);
    }

    internal static class InstanceHolder026
    {
        internal static void Invoke(Control control, bool performLayout) => control.ResumeLayout(performLayout);

        internal static void Apply(Control control, bool performLayout) => Invoke(control, performLayout);

        internal static void Call(Control control, bool performLayout) => Invoke(control, performLayout);

        internal static void Execute(Control control, bool performLayout) => Invoke(control, performLayout);

        internal static void InvokeDirect(Control control, bool performLayout) => Invoke(control, performLayout);

        internal static void Run(Control control, bool performLayout) => Invoke(control, performLayout);
    }

    internal static class InstanceHolder027
    {
        internal static void Apply(DevComponents.DotNetBar.Bar bar, DevComponents.DotNetBar.eDotNetBarStyle style) => bar.Style = style;
    }

    internal static class InstanceHolder028
    {
        internal static void Execute() => Application.DoEvents();
    }

    internal static class InstanceHolder031
    {
        internal static Bitmap Invoke() => IconResources.Circle_Dock;
    }

    internal static class InstanceHolder036
    {
        internal static DataColumn Invoke(DataColumnCollection columns) => columns.Add();
    }

    internal static class InstanceHolder040
    {
        internal static void Execute() => Application.DoEvents();
    }

    internal static class InstanceHolder041
    {
        internal static void Invoke(ISupportInitialize component) => component.EndInit();

        internal static void Apply(ISupportInitialize component) => Invoke(component);
    }

    internal static class InstanceHolder042
    {
        internal static IdiResultTypes Execute(uint handle, string sensorId) => Itworks.Idworks.IdiWrapper.Idi.SetSensor(handle, sensorId);
    }
}
