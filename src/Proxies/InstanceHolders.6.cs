using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class InstanceHolder098
    {
        internal static void Invoke(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eDotNetBarStyle style) => button.Style = style;

        internal static void Invoke(DevComponents.Editors.DateTimeAdv.DateTimeInput input, DevComponents.DotNetBar.eDotNetBarStyle style) => input.Style = style;

        internal static void Apply(DevComponents.DotNetBar.ButtonX button, DevComponents.DotNetBar.eDotNetBarStyle style) => Invoke(button, style);
    }

    internal static class InstanceHolder099
    {
        internal static void Apply(DevComponents.DotNetBar.RibbonLocalization localization, string text) => localization.QatPlaceBelowRibbonText = text;
    }

    internal static class InstanceHolder102
    {
        internal static Dictionary<string, int> Call(int capacity) => new Dictionary<string, int>(capacity);
    }

    internal static class InstanceHolder103
    {
        internal static Color Invoke() => Color.Blue;

        internal static Color Call() => Invoke();

        internal static Color Get() => Invoke();

        internal static Color InvokeDirect() => Invoke();

        internal static Color Run() => Invoke();

        internal static Color Value() => Invoke();
    }

    internal static class InstanceHolder104
    {
        internal static DevComponents.DotNetBar.SuperTabControl Invoke() => new DevComponents.DotNetBar.SuperTabControl();
    }

    internal static class InstanceHolder105
    {
        internal static void Invoke(DbTransaction transaction) => transaction.Commit();
    }

    internal static class InstanceHolder106
    {
        internal static void Invoke(Control control, PaintEventHandler handler) => control.Paint += handler;
    }

    internal static class InstanceHolder110
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => style.BorderLeft = border;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, DevComponents.DotNetBar.eStyleBorderType border) => Invoke(style, border);
    }

    internal static class InstanceHolder111
    {
        internal static void Invoke(DevComponents.DotNetBar.ElementStyle style, string className) => style.Class = className;

        internal static void Apply(DevComponents.DotNetBar.ElementStyle style, string className) => Invoke(style, className);
    }

    internal static class InstanceHolder113
    {
        internal static void Invoke(Timer timer, bool enabled) => timer.Enabled = enabled;

        internal static void Apply(Timer timer, bool enabled) => Invoke(timer, enabled);
    }

    internal static class InstanceHolder114
    {
        internal static void Apply(DevComponents.DotNetBar.RibbonLocalization localization, string text) => localization.QatCustomizeMenuLabel = text;
    }
}
