// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class AdvTree : TreeView
    {
    }
}
