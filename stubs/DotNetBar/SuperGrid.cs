// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.SuperGrid
{
    // The program only imports this namespace; the namespace needs one type to exist.
    public class SuperGridControl : Control
    {
    }
}
