using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace App
{
    internal static class ItemArrayGetter
    {
        internal static object[] Invoke(DataRow row) => row.ItemArray;
    }

    internal static class ItemAdder
    {
        internal static int Invoke(ComboBox.ObjectCollection items, object item) => items.Add(item);
    }

    internal static class ImageProvider
    {
        internal static Bitmap Call() => IconResources.delete_icon_48x48px_9841;
    }

    internal static class EventAttacher
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;
    }

    internal static class ConnectionStateReader
    {
        internal static ConnectionState Invoke(DbConnection connection) => connection.State;
    }

    internal static class CommandExecutor
    {
        internal static NpgsqlCommand Call(string sql, NpgsqlConnection connection, NpgsqlTransaction transaction) => new NpgsqlCommand(sql, connection, transaction);
    }
}
