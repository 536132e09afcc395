// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        public bool FocusCuesEnabled { get; set; }

        // The program sets the owner-draw modes without drawing the items itself.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
        }
    }
}
