// Stands in for the DevComponents DotNetBar UI library.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();

        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public ElementStyle StyleMouseDown { get; } = new ElementStyle();

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public Color CanvasColor { get; set; }

        public bool DrawTitleBox { get; set; }
    }
}
