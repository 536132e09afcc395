using System;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public static class Logger
    {
        /// <summary>
        /// Appends the error text, with the time it happened, to ErrorLog.txt beside the program.
        /// </summary>
        public static void ExpLogErr(string message)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "ErrorLog.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
    }
}
