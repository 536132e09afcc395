// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // The common base of the library's styled panels (RibbonPanel, GroupPanel).
    public class PanelControl : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public ElementStyle Style { get; set; } = new ElementStyle();

        public ElementStyle StyleMouseDown { get; set; } = new ElementStyle();

        public ElementStyle StyleMouseOver { get; set; } = new ElementStyle();
    }
}
