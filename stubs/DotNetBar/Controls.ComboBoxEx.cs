// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        public bool FocusCuesEnabled { get; set; }
    }
}
