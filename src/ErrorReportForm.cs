#region using needed
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
#endregion
namespace App
{
    public partial class ErrorReportForm : Form
    {
        /// <summary>
        /// Dialog opened and prefilled from the grid's edit action.
        /// </summary>
        public ErrorReportForm()
        {
            InitializeComponent();
        }
    }
}
