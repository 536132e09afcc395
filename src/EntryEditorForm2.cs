/*
 * Dialog form whose constructor only builds its designer-generated controls.
 */
#region using needed
using System.Windows.Forms;
#endregion
namespace App
{
    public partial class EntryEditorForm2 : Form
    {
        public EntryEditorForm2()
        {
            InitializeComponent();
        }
    }
}
