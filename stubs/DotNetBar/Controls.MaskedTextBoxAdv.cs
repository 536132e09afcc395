// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle Style { get; set; }

        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
    }
}
