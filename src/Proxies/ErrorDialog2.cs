using System.Windows.Forms;

namespace App
{
    internal static class ErrorDialog2
    {
        internal static DialogResult Invoke(string text) => MessageBox.Show(text);

        internal static DialogResult Call(string text) => Invoke(text);

        internal static DialogResult c0c84da71e4995c109fbecfa2dd5d61f2(string text) => Invoke(text);
    }
}
