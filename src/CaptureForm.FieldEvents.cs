/*
 * Handles events on the form's fields: leaving the name or code box triggers logging or loading,
 * submitting shows a message built from the current time and the date box text, and Dispose
 * releases the components container.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace App {
public sealed partial class CaptureForm : DevComponents.DotNetBar.OfficeForm {
void OnNameBoxLeave ( object e, EventArgs g )
{
if ( idTextBox.Text != "" !=( true ) ) {
WriteLog();
}
}
void OnSubmitClick ( object e, EventArgs g )
{
string message;
DateTime now = DateTime.Now;
message = string.Concat ( now.ToString( StringTable.Get( 2058 ) ), StringTable.Get( 85941 ), dateFromBox.Text.ToString() );
DialogResult result = MessageBox.Show ( message.ToString() );
}
void OnCodeBoxLeave ( object e, EventArgs g )
{
if ( codeBox.Text != "" !=( true ) ) {
LoadRecord();
LoadDetails();
}
}
protected override void Dispose ( bool disposing ) {
// Only an explicit Dispose call releases the managed components; the finalizer path skips them.
if ( disposing && components != null ) {
components.Dispose();
}
base.Dispose( disposing );
}
}
}
