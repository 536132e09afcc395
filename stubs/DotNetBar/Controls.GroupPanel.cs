// Stands in for the DevComponents DotNetBar UI library.
using System.Drawing;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : PanelControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public Color CanvasColor { get; set; }

        public bool DrawTitleBox { get; set; }
    }
}
