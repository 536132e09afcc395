/*
 * A connection-settings dialog built on a DotNetBar OfficeForm gathers five text fields and writes
 * them through a DataAccess instance. On Load it queries rows filtered by the hidden textNotes
 * value and binds them to comboSource. The amount, date and total boxes reformat their numbers on
 * alternate focus events, tracked by three public flags. KeyPress handlers filter typed characters
 * in five boxes. The OK button calls ValidateInput, converts the three numeric boxes to double,
 * builds one statement from all fields, executes it and closes; any exception is shown in a
 * message box and, on submit, also logged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace App
{
public sealed class ErrorDialog : DevComponents.DotNetBar.OfficeForm
{
	/// <summary>
	/// Each flag belongs to one of the numeric boxes and flips on every focus event of that box, so
	/// reformatting happens only when the flag is false; they are public, so outside code can force
	/// or skip the next reformat.
	/// </summary>
	public bool amountEnforced;
	public bool dateEnforced;
	public bool totalEnforced;
	/// <summary>
	/// The flags start false so the first focus of each numeric box reformats it, and dataAccess
	/// exists before Load fires.
	/// </summary>
	public ErrorDialog()
{components = null;
{dataAccess = new DataAccess();
amountEnforced = false;
dateEnforced = false;
totalEnforced = false;
}
InitializeComponent();
}
	protected override void Dispose(bool disposing)
{if(disposing&&(components != null))
{components.Dispose();
}
base.Dispose(disposing);
}
	/// <summary>
	/// Layout is suspended while the controls are built and resumed at the end; filterPanel fills
	/// the whole client area (361x186) and is sent to the back, so the other controls draw over it.
	/// The DisplayMember set here is replaced once LoadComboData binds data.
	/// </summary>
	private void InitializeComponent()
{components = new System.ComponentModel.Container();
comboSource = new DevComponents.DotNetBar.Controls.ComboBoxEx();
label1 = new DevComponents.DotNetBar.LabelX();
label2 = new DevComponents.DotNetBar.LabelX();
titleLabel = new DevComponents.DotNetBar.LabelX();
filterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
startLabel = new DevComponents.DotNetBar.LabelX();
endLabel = new DevComponents.DotNetBar.LabelX();
label3 = new DevComponents.DotNetBar.LabelX();
refreshTimer = new System.Windows.Forms.Timer(components);
label4 = new DevComponents.DotNetBar.LabelX();
textCode = new DevComponents.DotNetBar.Controls.TextBoxX();
textReference = new DevComponents.DotNetBar.Controls.TextBoxX();
textDate = new DevComponents.DotNetBar.Controls.TextBoxX();
submitButton = new DevComponents.DotNetBar.ButtonX();
textTotal = new DevComponents.DotNetBar.Controls.TextBoxX();
hintLabel = new DevComponents.DotNetBar.LabelX();
textAmount = new DevComponents.DotNetBar.Controls.TextBoxX();
textNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
filterPanel.SuspendLayout();
SuspendLayout();
comboSource.DisplayMember = StringTable.Get(5162);
comboSource.DrawMode = DrawMode.OwnerDrawFixed;
comboSource.DropDownStyle = ComboBoxStyle.Simple;
comboSource.Enabled = true;
comboSource.FormattingEnabled = true;
comboSource.ItemHeight = 14;
comboSource.Location = new System.Drawing.Point(194, 69);
comboSource.Name = "cmbList";
comboSource.Size = new System.Drawing.Size(121, 20);
comboSource.Style = (eDotNetBarStyle)Constants.Get(24508);
comboSource.TabIndex = 1;
label1.BackgroundStyle.CornerType = eCornerType.Rounded;
label1.Location = new System.Drawing.Point(23, 69);
label1.Name = "lblList";
label1.Size = new System.Drawing.Size(43, 23);
label1.TabIndex = 0;
label1.Text = "List";
label2.BackgroundStyle.CornerType = eCornerType.Rounded;
label2.Location = new System.Drawing.Point(23, 127);
label2.Name = "lblUserName";
label2.Size = new System.Drawing.Size(91, 23);
label2.TabIndex = 2;
label2.Text = "UserName";
titleLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
titleLabel.Location = new System.Drawing.Point(221, 157);
titleLabel.Name = "lbError";
titleLabel.Size = new System.Drawing.Size(94, 23);
titleLabel.TabIndex = 7;
titleLabel.Text = "Xin mời nhập";
filterPanel.CanvasColor = SystemColors.Control;
filterPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.Get(24588);
filterPanel.Controls.Add(startLabel);
filterPanel.Controls.Add(endLabel);
filterPanel.Dock = DockStyle.Fill;
filterPanel.Location = new System.Drawing.Point(0, 0);
filterPanel.Name = "grInput";
filterPanel.Size = new System.Drawing.Size(361, 186);
filterPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.Get(24612);
filterPanel.Style.BackColorGradientAngle = 90;
filterPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.Get(24620);
filterPanel.Style.BorderBottom = eStyleBorderType.Etched;
filterPanel.Style.BorderBottomWidth = 1;
filterPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.Get(24632);
filterPanel.Style.BorderLeft = eStyleBorderType.Etched;
filterPanel.Style.BorderLeftWidth = 1;
filterPanel.Style.BorderRight = eStyleBorderType.Etched;
filterPanel.Style.BorderRightWidth = 1;
filterPanel.Style.BorderTop = eStyleBorderType.Etched;
filterPanel.Style.BorderTopWidth = 1;
filterPanel.Style.CornerDiameter = 4;
filterPanel.Style.CornerType = eCornerType.Rounded;
filterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
filterPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.Get(24672);
filterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
filterPanel.StyleMouseDown.CornerType = (eCornerType)Constants.Get(24680);
filterPanel.StyleMouseOver.CornerType = (eCornerType)Constants.Get(24684);
filterPanel.TabIndex = 6;
startLabel.BackColor = Sentinel097.Value();
startLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
startLabel.Dock = (DockStyle)Constants.Get(24696);
startLabel.ForeColor = InstanceHolder103.Value();
startLabel.Location = new System.Drawing.Point(23, 98);
startLabel.Name = "lblDataBase";
startLabel.Size = new System.Drawing.Size(91, 23);
startLabel.TabIndex = 5;
endLabel.BackColor = Sentinel097.Value();
endLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
endLabel.Dock = (DockStyle)Constants.Get(24724);
endLabel.ForeColor = SingletonHolder064.Value();
endLabel.Location = new System.Drawing.Point(23, 157);
endLabel.Name = "lblPassWord";
endLabel.Size = new System.Drawing.Size(91, 23);
endLabel.TabIndex = 4;
label3.BackgroundStyle.CornerType = eCornerType.Rounded;
label3.Location = new System.Drawing.Point(135, 157);
label3.Name = "lblError";
label3.Size = new System.Drawing.Size(80, 23);
label3.TabIndex = 3;
label3.Text = "Error connect";
refreshTimer.Enabled = Constants.Get(24772) != 0;
label4.BackgroundStyle.CornerType = eCornerType.Rounded;
label4.Location = new System.Drawing.Point(23, 39);
label4.Name = "lblServer";
label4.Size = new System.Drawing.Size(53, 23);
label4.TabIndex = 8;
label4.Text = "Server";
textCode.Border.Class = StringTable.Get(1085);
textCode.Border.CornerType = (eCornerType)Constants.Get(24800);
textCode.Location = new System.Drawing.Point(194, 97);
textCode.Name = "txtDatabase";
textCode.Size = new System.Drawing.Size(105, 20);
textCode.TabIndex = 6;
textCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextCode_KeyPress);
textReference.Border.Class = StringTable.Get(1085);
textReference.Border.CornerType = (eCornerType)Constants.Get(24824);
textReference.Location = new System.Drawing.Point(194, 38);
textReference.Name = "txtServer";
textReference.Size = new System.Drawing.Size(105, 20);
textReference.TabIndex = 2;
textReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextReference_KeyPress);
textDate.Border.Class = StringTable.Get(1085);
textDate.Border.CornerType = (eCornerType)Constants.Get(24848);
textDate.Location = new System.Drawing.Point(194, 127);
textDate.Name = "txtUserName";
textDate.Size = new System.Drawing.Size(105, 20);
textDate.TabIndex = 3;
textDate.GotFocus += new System.EventHandler(TextDate_GotFocus);
textDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextDate_KeyPress);
submitButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
submitButton.ColorTable = eButtonColor.Blue;
submitButton.Location = new System.Drawing.Point(111, 211);
submitButton.Name = "btOk";
submitButton.Size = new System.Drawing.Size(75, 23);
submitButton.Style = eDotNetBarStyle.VS2005;
submitButton.TabIndex = 3;
submitButton.Text = "OK";
submitButton.Click += new EventHandler(SubmitButton_Click);
textTotal.Border.Class = StringTable.Get(1085);
textTotal.Border.CornerType = (eCornerType)Constants.Get(24904);
textTotal.Location = new System.Drawing.Point(194, 156);
textTotal.Name = "txtPassWord";
textTotal.Size = new System.Drawing.Size(105, 20);
textTotal.TabIndex = 4;
textTotal.GotFocus += new System.EventHandler(TextTotal_GotFocus);
textTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextTotal_KeyPress);
hintLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
hintLabel.Location = new System.Drawing.Point(23, 15);
hintLabel.Name = "lbInput";
hintLabel.Size = new System.Drawing.Size(160, 23);
hintLabel.TabIndex = 1;
hintLabel.Text = "Input Login Information";
textAmount.Border.Class = StringTable.Get(1085);
textAmount.Border.CornerType = (eCornerType)Constants.Get(24952);
textAmount.Location = new System.Drawing.Point(33, 46);
textAmount.Name = "txtPing";
textAmount.Size = new System.Drawing.Size(301, 20);
textAmount.TabIndex = 7;
textAmount.GotFocus += new System.EventHandler(TextAmount_GotFocus);
textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextAmount_KeyPress);
textNotes.Border.Class = StringTable.Get(1085);
textNotes.Border.CornerType = (eCornerType)Constants.Get(24976);
textNotes.Location = new System.Drawing.Point(194, 68);
textNotes.Name = "txtList";
textNotes.Size = new System.Drawing.Size(121, 20);
textNotes.TabIndex = 0;
textNotes.Visible = false;
ClientSize = new System.Drawing.Size(361,186);
Controls.Add(textNotes);
Controls.Add(comboSource);
Controls.Add(label1);
Controls.Add(label2);
Controls.Add(titleLabel);
Controls.Add(filterPanel);
Controls.Add(label3);
Controls.Add(label4);
Controls.Add(textCode);
Controls.Add(textReference);
Controls.Add(textDate);
Controls.Add(submitButton);
Controls.Add(textTotal);
Controls.Add(hintLabel);
Controls.Add(textAmount);
filterPanel.SendToBack();
FormBorderStyle = FormBorderStyle.FixedDialog;
MaximizeBox = false;
Name = "frmConfigConnect";
StartPosition = FormStartPosition.CenterScreen;
Text = "Cấu hình kết nối";
Load += new System.EventHandler(EntryForm3_Load);
filterPanel.ResumeLayout(false);
ResumeLayout(false);
}
	/// <summary>
	/// The query reads textNotes.Text at Load time, and nothing here sets that text, so a caller
	/// must fill the public textNotes before showing the form.
	/// </summary>
	private void LoadComboData()
{try
{string query = string.Concat(StringTable.Get(29210),textNotes.Text.Replace("'","''"),StringTable.Get(648));
// Single quotes in the filter are doubled before it is spliced between the two fixed query
// fragments.
DataTable table = dataAccess.GetDataTable(query);
comboSource.DataSource = table;
comboSource.DisplayMember =StringTable.Get(6215);
comboSource.ValueMember =StringTable.Get(6230);
// If the query or binding throws, the error text is shown and the combo stays unbound; the dialog
// still opens.
comboSource.SelectedIndex = Constants.Get(25032);
}
catch(Exception ex)
{DialogResult result = MessageBox.Show(ex.Message,"Thông báo lỗi !");
}
}
	private void EntryForm3_Load(object sender,System.EventArgs e)
{LoadComboData();
}
	/// <summary>
	/// Focus events alternate between two branches: with the flag false the text is parsed and
	/// rewritten with a fixed number format, and the flag is set; on the next focus the flag is
	/// cleared and only the caret moves.
	/// </summary>
	private void TextAmount_GotFocus(object sender,System.EventArgs e)
{try
{if(amountEnforced ==false)
{string text = textAmount.Text;
// Whether an empty box returns early depends on comparing the IsNullOrEmpty result with a
// configured constant.
if((string.IsNullOrEmpty(text) ? 1 : 0) != Constants.Get(25040))
{return;
}
int index = text.IndexOf((char)Constants.Get(25044));
if((index == Constants.Get(25048) ? 1 : 0) == Constants.Get(25052))
{string fraction = text.Substring(index+Constants.Get(25056),Constants.Get(25060));
}
string value = textAmount.Text;
char[] separators = new char[1];
separators[0] = '.';
double amount = Convert.ToDouble(value.Trim(separators));
// The flag is set before Text is rewritten, so the next focus takes the else branch rather than
// parsing again.
amountEnforced = true;
textAmount.Text = amount.ToString(StringTable.Get(1322));
}
else
{amountEnforced = false;
// The caret starts at the end of the text, with a selection length taken from a constant.
textAmount.Select(textAmount.TextLength,Constants.Get(25084));
}
}
catch(Exception ex)
{DialogResult result = MessageBox.Show(ex.Message,"Thông báo lỗi!");
}
}
	/// <summary>
	/// Follows the same alternating parse-and-format steps as TextAmount_GotFocus, using textDate
	/// and dateEnforced.
	/// </summary>
	private void TextDate_GotFocus(object sender,System.EventArgs e)
{try
{if(dateEnforced ==false)
{string text = textDate.Text;
if((string.IsNullOrEmpty(text) ? 1 : 0) != Constants.Get(25092))
{return;
}
int index = text.IndexOf((char)Constants.Get(25096));
if((index == Constants.Get(25100) ? 1 : 0) == Constants.Get(25104))
{string fraction = text.Substring(index+Constants.Get(25108),Constants.Get(25112));
}
string value = textDate.Text;
char[] separators = new char[1];
separators[0] = '.';
double date = Convert.ToDouble(value.Trim(separators));
dateEnforced = true;
textDate.Text = date.ToString(StringTable.Get(1322));
}
else
{dateEnforced = false;
textDate.Select(textDate.TextLength,Constants.Get(25136));
}
}
catch(Exception ex)
{DialogResult result = MessageBox.Show(ex.Message,"Thông báo lỗi!");
}
}
	/// <summary>
	/// Follows the same alternating parse-and-format steps, using textTotal and totalEnforced.
	/// </summary>
	private void TextTotal_GotFocus(object sender,System.EventArgs e)
{try
{if(totalEnforced ==false)
{string text = textTotal.Text;
if((string.IsNullOrEmpty(text) ? 1 : 0) != Constants.Get(25144))
{return;
}
int index = text.IndexOf((char)Constants.Get(25148));
if((index == Constants.Get(25152) ? 1 : 0) == Constants.Get(25156))
{string fraction = text.Substring(index+Constants.Get(25160),Constants.Get(25164));
}
string value = textTotal.Text;
char[] separators = new char[1];
separators[0] = '.';
double total = Convert.ToDouble(value.Trim(separators));
totalEnforced = true;
textTotal.Text = total.ToString(StringTable.Get(1322));
}
else
{totalEnforced = false;
textTotal.Select(textTotal.TextLength,Constants.Get(25188));
}
}
catch(Exception ex)
{DialogResult result = MessageBox.Show(ex.Message,"Thông báo lỗi!");
}
}
	/// <summary>
	/// A key is first judged by whether it is a control character and whether it is a digit. A
	/// second test then looks at one special character and whether the box already contains it.
	/// Only a key still rejected after both tests raises the format warning.
	/// </summary>
	private void TextAmount_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{char pasteKey = (char)Constants.Get(25192);
bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(25200) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(25196) ? 1 : 0)) != 0;
// When the key is the special character, the result depends on whether the box already holds it,
// which can limit that character to one occurrence.
if(rejected)
{rejected = (e.KeyChar !=pasteKey ? Constants.Get(25212) : (((textAmount.Text.IndexOf(pasteKey.ToString()) == Constants.Get(25204)) ? 1 : 0) == Constants.Get(25208) ? 1 : 0)) != 0;
if(!rejected)
{return;
}
DialogResult result = MessageBox.Show("Yêu cầu đúng định dạng \"Name.0000 \"","Chú ý !",MessageBoxButtons.OK);
// Setting Handled to true keeps the key out of the text box; the value is read from a constant.
e.Handled = Constants.Get(25220) != 0;
}
}
	/// <summary>
	/// Uses the same two-stage key filter as TextAmount_KeyPress, applied to textDate.
	/// </summary>
	private void TextDate_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{char pasteKey = (char)Constants.Get(25224);
bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(25232) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(25228) ? 1 : 0)) != 0;
if(rejected)
{rejected = (e.KeyChar !=pasteKey ? Constants.Get(25244) : (((textDate.Text.IndexOf(pasteKey.ToString()) == Constants.Get(25236)) ? 1 : 0) == Constants.Get(25240) ? 1 : 0)) != 0;
if(!rejected)
{return;
}
DialogResult result = MessageBox.Show("Yêu cầu đúng định dạng \"Name.0000 \"","Chú ý !",MessageBoxButtons.OK);
e.Handled = Constants.Get(25252) != 0;
}
}
	private void TextTotal_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{char pasteKey = (char)Constants.Get(25256);
bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(25264) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(25260) ? 1 : 0)) != 0;
if(rejected)
{rejected = (e.KeyChar !=pasteKey ? Constants.Get(25276) : (((textTotal.Text.IndexOf(pasteKey.ToString()) == Constants.Get(25268)) ? 1 : 0) == Constants.Get(25272) ? 1 : 0)) != 0;
if(!rejected)
{return;
}
DialogResult result = MessageBox.Show("Yêu cầu đúng định dạng \"Name.0000 \"","Chú ý !",MessageBoxButtons.OK);
e.Handled = Constants.Get(25284) != 0;
}
}
	private void TextReference_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{char pasteKey = (char)Constants.Get(25288);
bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(25296) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(25292) ? 1 : 0)) != 0;
if(rejected)
{rejected = (e.KeyChar !=pasteKey ? Constants.Get(25308) : (((textReference.Text.IndexOf(pasteKey.ToString()) == Constants.Get(25300)) ? 1 : 0) == Constants.Get(25304) ? 1 : 0)) != 0;
if(!rejected)
{return;
}
DialogResult result = MessageBox.Show("Yêu cầu đúng định dạng \"Name.0000 \"","Chú ý !",MessageBoxButtons.OK);
e.Handled = Constants.Get(25316) != 0;
}
}
	private void TextCode_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{char pasteKey = (char)Constants.Get(25320);
bool rejected = (char.IsControl(e.KeyChar) ? Constants.Get(25328) : ((char.IsDigit(e.KeyChar) ? 1 : 0) == Constants.Get(25324) ? 1 : 0)) != 0;
if(rejected)
{rejected = (e.KeyChar !=pasteKey ? Constants.Get(25340) : (((textCode.Text.IndexOf(pasteKey.ToString()) == Constants.Get(25332)) ? 1 : 0) == Constants.Get(25336) ? 1 : 0)) != 0;
if(!rejected)
{return;
}
DialogResult result = MessageBox.Show("Yêu cầu đúng định dạng \"Name.0000 \"","Chú ý !",MessageBoxButtons.OK);
e.Handled = Constants.Get(25348) != 0;
}
}
	/// <summary>
	/// Every empty required box appends its own line to errors, so the caller sees all missing
	/// fields in one message.
	/// </summary>
	private string ValidateInput()
{string errors = "";
if((textTotal.Text == "" ? 1 : 0) != Constants.Get(25352))
{errors+="\nXin nhập Password!";
}
if((textAmount.Text == "" ? 1 : 0) != Constants.Get(25356))
{errors+=StringTable.Get(5860);
}
if((textDate.Text == "" ? 1 : 0) != Constants.Get(25360))
{errors+="\nXin nhập User name!";
}
if((textReference.Text == "" ? 1 : 0) != Constants.Get(25364))
{errors+="\nXin chọn Server!";
}
if((textCode.Text == "" ? 1 : 0) != Constants.Get(25368))
{errors+="\nXin chọn Database!";
}
// The length test against a constant decides whether the collected text or the fixed success
// string is returned.
if((errors.Length > Constants.Get(25372) ? 1 : 0) != Constants.Get(25376))
{return errors;
}
// SubmitButton_Click compares its result against this same StringTable entry, so both must keep
// using the same key.
return StringTable.Get(1558);
}
	private void SubmitButton_Click(object sender,System.EventArgs e)
{string errors = ValidateInput();
// Any result other than the success string shows the error list and leaves the dialog open.
if((string.Equals(errors,StringTable.Get(1558)) ? 1 : 0) != Constants.Get(25380))
{DialogResult result = MessageBox.Show("Something gong with the system:\n"+errors,"Error",(MessageBoxButtons)Constants.Get(25384),(MessageBoxIcon)Constants.Get(25388));
}
else
{try
{string amountText = textAmount.Text;
// All three numbers are parsed before any SQL is built, so a bad value throws before anything is
// executed.
double amount = Convert.ToDouble(amountText.Trim((char)Constants.Get(25400)));
string dateText = textDate.Text;
double date = Convert.ToDouble(dateText.Trim((char)Constants.Get(25412)));
string totalText = textTotal.Text;
double total = Convert.ToDouble(totalText.Trim((char)Constants.Get(25424)));
// Numbers are written with the invariant culture, giving '.' decimal separators whatever the
// user's locale; text fields have single quotes doubled before splicing.
string statement = StringTable.Get(29404)+total.ToString(System.Globalization.CultureInfo.InvariantCulture)+StringTable.Get(29050)+amount.ToString(System.Globalization.CultureInfo.InvariantCulture)+StringTable.Get(1740);
statement += StringTable.Get(29073)+date.ToString(System.Globalization.CultureInfo.InvariantCulture)+StringTable.Get(29090)+textReference.Text.Replace("'","''")+StringTable.Get(29111)+textCode.Text.Replace("'","''")+StringTable.Get(29477)+textNotes.Text.Replace("'","''")+StringTable.Get(648);
dataAccess.ExecuteQuery(statement);
endLabel.Text = "Khởi tạo cơ sở dữ liệu !";
// Close runs only after ExecuteQuery returns without throwing.
Close();
}
catch(Exception ex)
{DialogResult result = MessageBox.Show(ex.Message,"Thông báo lỗi!");
// A failed submit is both shown and written to the DataAccess log, and the dialog stays open.
dataAccess.WriteLog(ex.Message);
}
}
}
/// <summary>
/// Created once in the constructor and shared by the Load query and the submit statement.
/// </summary>
private DataAccess dataAccess;
private System.ComponentModel.IContainer components;
private DevComponents.DotNetBar.LabelX label1;
private DevComponents.DotNetBar.LabelX label2;
private DevComponents.DotNetBar.LabelX titleLabel;
private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
private DevComponents.DotNetBar.LabelX startLabel;
private DevComponents.DotNetBar.LabelX endLabel;
private DevComponents.DotNetBar.LabelX label3;
private System.Windows.Forms.Timer refreshTimer;
private DevComponents.DotNetBar.LabelX label4;
private DevComponents.DotNetBar.ButtonX submitButton;
private DevComponents.DotNetBar.LabelX hintLabel;
public DevComponents.DotNetBar.Controls.ComboBoxEx comboSource;
public DevComponents.DotNetBar.Controls.TextBoxX textCode;
public DevComponents.DotNetBar.Controls.TextBoxX textReference;
public DevComponents.DotNetBar.Controls.TextBoxX textDate;
public DevComponents.DotNetBar.Controls.TextBoxX textTotal;
public DevComponents.DotNetBar.Controls.TextBoxX textAmount;
public DevComponents.DotNetBar.Controls.TextBoxX textNotes;
}
}
