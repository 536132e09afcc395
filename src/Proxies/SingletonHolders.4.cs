using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Itworks.Idworks;
using Itworks.Idworks.IdiWrapper;

namespace App
{
    internal static class SingletonHolder059
    {
        internal static void Invoke(DateTimeInput input, eDateTimePickerFormat format) => input.Format = format;
    }

    internal static class SingletonHolder060
    {
        internal static IdiResultTypes Invoke(uint handle, string sensorName) => Idi.StartIdentification(handle, sensorName);
    }

    internal static class SingletonHolder061
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatRemoveItemText = text;
    }

    internal static class SingletonHolder063
    {
        internal static IslResultTypes Execute() => IslWrapper.EnumerateDevices();
    }

    internal static class SingletonHolder064
    {
        internal static Color Invoke() => Color.Red;

        internal static Color Call() => Invoke();

        internal static Color Execute() => Invoke();

        internal static Color Get() => Invoke();

        internal static Color InvokeDirect() => Invoke();

        internal static Color Run() => Invoke();

        internal static Color Value() => Invoke();
    }

    internal static class SingletonHolder065
    {
        internal static void Apply(RibbonBar bar, eDotNetBarStyle style) => bar.Style = style;
    }

    internal static class SingletonHolder067
    {
        internal static FpeResultTypes Execute() => FpeWrapper.InitializeEngine();
    }

    internal static class SingletonHolder068
    {
        internal static void Apply(Bar bar, bool value) => bar.AntiAlias = value;
    }

    internal static class SingletonHolder069
    {
        internal static void Apply(RibbonBar bar, bool value) => bar.DragDropSupport = value;
    }
}
