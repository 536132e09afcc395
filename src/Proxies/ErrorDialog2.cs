using System.Windows.Forms;

namespace App
{
    internal static class ErrorDialog2
    {
        internal static DialogResult Invoke(string text) => MessageBox.Show(text);

        internal static DialogResult Call(string text) => Invoke(text);
    }
}
