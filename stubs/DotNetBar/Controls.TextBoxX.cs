// Stands in for the DevComponents DotNetBar UI library.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();

        public bool PreventEnterBeep { get; set; }

        public string WatermarkText { get; set; }

        public event EventHandler ButtonCustomClick;
    }
}
