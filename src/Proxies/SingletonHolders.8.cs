using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;

namespace App
{
    internal static class SingletonHolder130
    {
        internal static DateTimeInput Call() => new DateTimeInput();

        internal static DateTimeInput Execute() => Call();

        internal static DateTimeInput InvokeDirect() => Call();
    }

    internal static class SingletonHolder131
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatPlaceAboveRibbonText = text;
    }

    internal static class SingletonHolder132
    {
        internal static void Invoke(Control button, EventHandler handler) => button.Click += handler;

        internal static void Apply(Control button, EventHandler handler) => Invoke(button, handler);
    }

    internal static class SingletonHolder134
    {
        internal static Bitmap Invoke() => IconResources.Finder;
    }

    internal static class SingletonHolder137
    {
        internal static NpgsqlDataAdapter Execute() => new NpgsqlDataAdapter();
    }

    internal static class SingletonHolder138
    {
        internal static string Invoke(object value) => value?.ToString();

        internal static string Apply(object value) => Invoke(value);

        internal static string Call(object value) => Invoke(value);

        internal static string Clean(object value) => Invoke(value);

        internal static string InvokeInstance(object value) => Invoke(value);

        internal static string Normalize(object value) => Invoke(value);
    }

    internal static class SingletonHolder139
    {
        internal static void Invoke(ISupportInitialize component) => component.BeginInit();

        internal static void Apply(ISupportInitialize component) => Invoke(component);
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
