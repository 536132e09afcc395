using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
    /// <summary>
    /// Shows a copy of a report's grid in a dialog of its own; the caller fills GridView before
    /// showing it.
    /// </summary>
    public class DataGridForm2 : OfficeForm
    {
        public DataGridViewX GridView = new DataGridViewX();

        public DataGridForm2()
        {
            GridView.Dock = DockStyle.Fill;
            Controls.Add(GridView);
        }
    }

    public sealed class SecondGridDialog : DataGridForm2
    {
    }
}
