namespace App
{
    public partial class EntryEditorForm2
    {
        // The dialog's controls are not part of this source: it opens empty.
        private void InitializeComponent()
        {
        }
    }
}
