// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form
    {
        public bool EnableGlass { get; set; }
    }

    public class RibbonForm : Form
    {
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
