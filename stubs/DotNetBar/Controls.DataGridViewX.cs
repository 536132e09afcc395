// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public int RowHeadersHeight { get; set; }
    }
}
