using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Npgsql;

namespace App
{
    internal static class SingletonHolder116
    {
        internal static void Invoke(Form form) => form.Close();

        internal static void Call(Form form) => Invoke(form);

        internal static void InvokeDirect(Form form) => Invoke(form);

        internal static void c0c84da71e4995c109fbecfa2dd5d61f2(Form form) => Invoke(form);
    }

    internal static class SingletonHolder120
    {
        internal static TextBoxX Invoke() => new TextBoxX();

        internal static TextBoxX Call() => Invoke();

        internal static TextBoxX Execute() => Invoke();

        internal static TextBoxX InvokeDirect() => Invoke();

        internal static TextBoxX c0c84da71e4995c109fbecfa2dd5d61f2() => Invoke();
    }

    internal static class SingletonHolder126
    {
        internal static DataColumn Invoke(DataColumnCollection columns, int index) => columns[index];
    }

    internal static class SingletonHolder129
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.AllowUserToResizeColumns = value;
    }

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

        internal static void ce3d5820034b1ab0ebe951baa65cf0478(Control button, EventHandler handler) => Invoke(button, handler);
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
        internal static string Invoke(object value) => value.ToString();

        internal static string Apply(object value) => Invoke(value);

        internal static string Call(object value) => Invoke(value);

        internal static string Clean(object value) => Invoke(value);

        internal static string InvokeInstance(object value) => Invoke(value);

        internal static string Normalize(object value) => Invoke(value);

        internal static string ce3d5820034b1ab0ebe951baa65cf0478(object value) => Invoke(value);
    }
}
