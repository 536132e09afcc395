using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace App
{
    internal static class SingletonHolder139
    {
        internal static void Invoke(ISupportInitialize component) => component.BeginInit();

        internal static void Apply(ISupportInitialize component) => Invoke(component);

        internal static void ce3d5820034b1ab0ebe951baa65cf0478(ISupportInitialize component) => Invoke(component);
    }

    internal static class SingletonHolder140
    {
        internal static void Invoke(DateTimePicker picker, DateTime value) => picker.Value = value;
    }

    internal static class SingletonHolder141
    {
        internal static Control Invoke(SuperTabItem tab) => tab.AttachedControl;
    }
}
