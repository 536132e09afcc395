// Stands in for the DevComponents DotNetBar UI library.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; set; } = new ElementStyle();

        public StringAlignment TextAlignment { get; set; }
    }
}
