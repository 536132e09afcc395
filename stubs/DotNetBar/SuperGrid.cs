// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    public class SuperGridControl : Control
    {
    }
}
