using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

namespace App.Tests
{
    /// <summary>
    /// Reaches the controls and handlers that the forms keep private, hosts a page in a shown form,
    /// runs the tests' own queries with their values as parameters, and reads the error log that
    /// DataAccess writes beside the program.
    /// </summary>
    internal static class FormDriver
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Passes one key to a KeyPress handler and tells whether the handler refused it.
        /// </summary>
        public static bool KeyHandled(object owner, string handler, char key)
        {
            KeyPressEventArgs args = new KeyPressEventArgs(key);
            Call(owner, handler, null, args);
            return args.Handled;
        }

        /// <summary>
        /// The control a click at the middle of the given one reaches: itself, unless a sibling
        /// covers it.
        /// </summary>
        public static Control TopmostAt(Control control)
        {
            return control.Parent.GetChildAtPoint(new Point(control.Left + control.Width / 2, control.Top + control.Height / 2));
        }

        public static Form Host(Control control)
        {
            Form host = new Form();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            return host;
        }

        public static DataTable Query(this DataAccess dataAccess, string sql, params NpgsqlParameter[] parameters)
        {
            return dataAccess.ExecuteQueryDataTable(sql, CommandType.Text, parameters);
        }

        public static string ErrorLog()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }
}
