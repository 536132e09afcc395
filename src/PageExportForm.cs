/*
 * Collects a page number, a title and an output path in a form, then builds one query string from
 * them and runs it through a DataAccess instance. The page-number box has two guards. Its KeyPress
 * handler can reject a keystroke with a warning. Its TextChanged handler parses the text to a
 * double and writes it back formatted, using isRunning to tell its own write from user input. The
 * submit handler runs ValidateInput first and builds the query only when the result matches
 * ValidateInput's fixed fallback string.
 */
using System;
using System.Windows.Forms;

namespace App
{
public sealed class PageExportForm : DevComponents.DotNetBar.OfficeForm
{
private System.ComponentModel.IContainer components;
private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
private DevComponents.DotNetBar.LabelX startLabel;
private DevComponents.DotNetBar.LabelX endLabel;
private DevComponents.DotNetBar.LabelX titleLabel;
private DevComponents.DotNetBar.LabelX hintLabel;
private System.Windows.Forms.Timer refreshTimer;
public DevComponents.DotNetBar.Controls.TextBoxX textPageNumber;
public DevComponents.DotNetBar.Controls.TextBoxX textTitle;
private DevComponents.DotNetBar.ButtonX submitButton;
public DevComponents.DotNetBar.Controls.TextBoxX textOutputPath;
/// <summary>
/// Created before InitializeComponent and used by the submit handler for both the query and the
/// error log.
/// </summary>
private DataAccess dataAccess;
/// <summary>
/// Re-entrancy flag for textPageNumber_TextChanged; each branch of that handler flips it, so if
/// writing the text raises TextChanged again, that call goes to the other branch.
/// </summary>
public bool isRunning;
public PageExportForm()
{
components=null;
dataAccess=new DataAccess();
isRunning=(Constants.GetInt(125020)!=0);
InitializeComponent();
}
protected override void Dispose(bool disposing)
{
// When disposing is true, components goes to Sentinel040 only if it is not null; base.Dispose runs
// in every case.
if((byte)(!disposing ? Constants.GetInt(124504) : components==null ? 1 : 0)==0)
{
Sentinel040.Invoke(components);
}
base.Dispose(disposing);
}
private void InitializeComponent()
{
components=Sentinel104.Call();
filterPanel=BasaltHolder.Invoke();
startLabel=Sentinel028.Call();
endLabel=Sentinel028.Call();
titleLabel=Sentinel028.Call();
hintLabel=Sentinel028.Call();
refreshTimer=Sentinel076.Call(components);
textPageNumber=SingletonHolder120.Invoke();
textTitle=SingletonHolder120.Invoke();
submitButton=StaticHolder124.Invoke();
textOutputPath=SingletonHolder120.Invoke();
LumenHolder.Invoke(filterPanel);
LumenHolder.Invoke(this);
InstanceHolder047.Invoke(filterPanel,StaticHolder53.Invoke());
StaticHolder39.Invoke(filterPanel,(DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(124508));
ControlAdder.Invoke(Sentinel029.Invoke(filterPanel),startLabel);
ControlAdder.Invoke(Sentinel029.Invoke(filterPanel),endLabel);
GroveHolder.Invoke(filterPanel,(System.Windows.Forms.DockStyle)Constants.GetInt(124512));
StaticHolder117.Invoke(filterPanel,new System.Drawing.Point(Constants.GetInt(124516),Constants.GetInt(124520)));
YewHolder.Invoke(filterPanel,StringTable.Get(693));
SizeSetter.Invoke(filterPanel,new System.Drawing.Size(Constants.GetInt(124524),Constants.GetInt(124528)));
InstanceHolder133.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(124532));
InstanceHolder024.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124536));
Sentinel090.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(124540));
InstanceHolder135.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(124544));
BorderWidthSetter.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124548));
Sentinel136.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(124552));
InstanceHolder110.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(124556));
Sentinel114.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124560));
StaticHolder28.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(124564));
PaddingSetter.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124568));
InstanceHolder126.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(124572));
StaticHolder7.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124576));
ShadowSetter.Invoke(NookHolder.Invoke(filterPanel),Constants.GetInt(124580));
CornerSetter.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124584));
TextAlignmentSetter.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(124588));
TextColorSetter.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(124592));
TextAlignSetter.Invoke(NookHolder.Invoke(filterPanel),(DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(124596));
CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124600));
CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124604));
Sentinel007.Invoke(filterPanel,Constants.GetInt(124608));
FontSetter.Invoke(startLabel,Sentinel097.Call());
CornerSetter.Invoke(StaticHolder2.Invoke(startLabel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124612));
GroveHolder.Invoke(startLabel,(System.Windows.Forms.DockStyle)Constants.GetInt(124616));
Sentinel056.Invoke(startLabel,InstanceHolder103.Invoke());
StaticHolder117.Invoke(startLabel,new System.Drawing.Point(Constants.GetInt(124620),Constants.GetInt(124624)));
YewHolder.Invoke(startLabel,StringTable.Get(969));
SizeSetter.Invoke(startLabel,new System.Drawing.Size(Constants.GetInt(124628),Constants.GetInt(124632)));
Sentinel007.Invoke(startLabel,Constants.GetInt(124636));
FontSetter.Invoke(endLabel,Sentinel097.Call());
CornerSetter.Invoke(StaticHolder2.Invoke(endLabel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124640));
GroveHolder.Invoke(endLabel,(System.Windows.Forms.DockStyle)Constants.GetInt(124644));
Sentinel056.Invoke(endLabel,SingletonHolder064.Invoke());
StaticHolder117.Invoke(endLabel,new System.Drawing.Point(Constants.GetInt(124648),Constants.GetInt(124652)));
YewHolder.Invoke(endLabel,StringTable.Get(996));
SizeSetter.Invoke(endLabel,new System.Drawing.Size(Constants.GetInt(124656),Constants.GetInt(124660)));
Sentinel007.Invoke(endLabel,Constants.GetInt(124664));
CornerSetter.Invoke(StaticHolder2.Invoke(titleLabel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124668));
StaticHolder117.Invoke(titleLabel,new System.Drawing.Point(Constants.GetInt(124672),Constants.GetInt(124676)));
YewHolder.Invoke(titleLabel,StringTable.Get(1055));
SizeSetter.Invoke(titleLabel,new System.Drawing.Size(Constants.GetInt(124680),Constants.GetInt(124684)));
Sentinel007.Invoke(titleLabel,Constants.GetInt(124688));
TextSetter.Invoke(titleLabel,StringTable.Get(1864));
CornerSetter.Invoke(StaticHolder2.Invoke(hintLabel),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124692));
StaticHolder117.Invoke(hintLabel,new System.Drawing.Point(Constants.GetInt(124696),Constants.GetInt(124700)));
YewHolder.Invoke(hintLabel,StringTable.Get(1025));
SizeSetter.Invoke(hintLabel,new System.Drawing.Size(Constants.GetInt(124704),Constants.GetInt(124708)));
Sentinel007.Invoke(hintLabel,Constants.GetInt(124712));
TextSetter.Invoke(hintLabel,StringTable.Get(1040));
InstanceHolder113.Invoke(refreshTimer,Constants.GetInt(124716)!=0);
InstanceHolder111.Invoke(NovaHolder.Invoke(textPageNumber),StringTable.Get(1085));
CornerSetter.Invoke(NovaHolder.Invoke(textPageNumber),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124720));
StaticHolder117.Invoke(textPageNumber,new System.Drawing.Point(Constants.GetInt(124724),Constants.GetInt(124728)));
YewHolder.Invoke(textPageNumber,StringTable.Get(1112));
SizeSetter.Invoke(textPageNumber,new System.Drawing.Size(Constants.GetInt(124732),Constants.GetInt(124736)));
Sentinel007.Invoke(textPageNumber,Constants.GetInt(124740));
Sentinel064.Apply(textPageNumber,new System.EventHandler(textPageNumber_TextChanged));
KeyPressBinder.Invoke(textPageNumber,new System.Windows.Forms.KeyPressEventHandler(textPageNumber_KeyPress));
InstanceHolder111.Invoke(NovaHolder.Invoke(textTitle),StringTable.Get(1085));
CornerSetter.Invoke(NovaHolder.Invoke(textTitle),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124744));
StaticHolder117.Invoke(textTitle,new System.Drawing.Point(Constants.GetInt(124748),Constants.GetInt(124752)));
InstanceHolder046.Invoke(textTitle,Constants.GetInt(124756)!=0);
YewHolder.Invoke(textTitle,StringTable.Get(1131));
SizeSetter.Invoke(textTitle,new System.Drawing.Size(Constants.GetInt(124760),Constants.GetInt(124764)));
Sentinel007.Invoke(textTitle,Constants.GetInt(124768));
StaticHolder83.Invoke(submitButton,(System.Windows.Forms.AccessibleRole)Constants.GetInt(124772));
StaticHolder103.Invoke(submitButton,(DevComponents.DotNetBar.eButtonColor)Constants.GetInt(124776));
StaticHolder117.Invoke(submitButton,new System.Drawing.Point(Constants.GetInt(124780),Constants.GetInt(124784)));
YewHolder.Invoke(submitButton,StringTable.Get(1198));
SizeSetter.Invoke(submitButton,new System.Drawing.Size(Constants.GetInt(124788),Constants.GetInt(124792)));
InstanceHolder098.Invoke(submitButton,(DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(124796));
Sentinel007.Invoke(submitButton,Constants.GetInt(124800));
TextSetter.Invoke(submitButton,StringTable.Get(2419));
SingletonHolder132.Invoke(submitButton,new System.EventHandler(submitButton_Click));
InstanceHolder111.Invoke(NovaHolder.Invoke(textOutputPath),StringTable.Get(1085));
CornerSetter.Invoke(NovaHolder.Invoke(textOutputPath),(DevComponents.DotNetBar.eCornerType)Constants.GetInt(124804));
StaticHolder117.Invoke(textOutputPath,new System.Drawing.Point(Constants.GetInt(124808),Constants.GetInt(124812)));
YewHolder.Invoke(textOutputPath,StringTable.Get(2426));
SizeSetter.Invoke(textOutputPath,new System.Drawing.Size(Constants.GetInt(124816),Constants.GetInt(124820)));
Sentinel007.Invoke(textOutputPath,Constants.GetInt(124824));
CoralHolder.Invoke(textOutputPath,Constants.GetInt(124828)!=0);
UplandHolder.Invoke(this,new System.Drawing.Size(Constants.GetInt(124832),Constants.GetInt(124836)));
ControlAdder.Invoke(Sentinel029.Invoke(this),textOutputPath);
ControlAdder.Invoke(Sentinel029.Invoke(this),filterPanel);
ControlAdder.Invoke(Sentinel029.Invoke(this),titleLabel);
ControlAdder.Invoke(Sentinel029.Invoke(this),hintLabel);
ControlAdder.Invoke(Sentinel029.Invoke(this),textPageNumber);
ControlAdder.Invoke(Sentinel029.Invoke(this),textTitle);
ControlAdder.Invoke(Sentinel029.Invoke(this),submitButton);
Sentinel113.Invoke(this,Constants.GetInt(124840)!=0);
FormBorderSetter.Invoke(this,(System.Windows.Forms.FormBorderStyle)Constants.GetInt(124844));
MaximizeBoxSetter.Invoke(this,Constants.GetInt(124848)!=0);
YewHolder.Invoke(this,StringTable.Get(83712));
InstanceHolder045.Invoke(this,(System.Windows.Forms.FormStartPosition)Constants.GetInt(124852));
TextSetter.Invoke(this,StringTable.Get(83749));
InstanceHolder026.Invoke(filterPanel,Constants.GetInt(124856)!=0);
InstanceHolder026.Invoke(this,Constants.GetInt(124860)!=0);
}
private void textPageNumber_TextChanged(object sender,System.EventArgs e)
{
try
{
string text;
int index;
string tail;
double value;
bool flag=(isRunning ? 1 : 0)==Constants.GetInt(124864);
if(!flag)
{
text=Sentinel110.Invoke(textPageNumber);
flag=(BayHolder.Invoke(text) ? 1 : 0)==Constants.GetInt(124868);
if(!flag)
{
return;
}
// In one outcome of this character lookup, the text after it must also pass BayHolder, or the
// handler returns without reformatting.
index=SingletonHolder095.Invoke(text,(char)Constants.GetInt(124872));
flag=(index==Constants.GetInt(124876) ? 1 : 0)==Constants.GetInt(124880);
if(flag)
{
tail=Sentinel034.Invoke(text,index+Constants.GetInt(124884),Constants.GetInt(124888));
flag=BayHolder.Invoke(tail);
if(!flag)
{
return;
}
}
string rawText=Sentinel110.Invoke(textPageNumber);
char[] separators=new char[Constants.GetInt(124892)];
separators[Constants.GetInt(124896)]=(char)Constants.GetInt(124900);
// The raw text is split on the separator array, and StaticHolder130 turns the pieces into the
// double that is formatted back into the box.
value=StaticHolder130.Invoke(SingletonHolder083.Invoke(rawText,separators));
isRunning=(Constants.GetInt(124904)!=0);
TextSetter.Invoke(textPageNumber,Sentinel141.Call(ref value,StringTable.Get(1322)));
}
else
{
isRunning=(Constants.GetInt(124908)!=0);
// This branch resets the flag and calls InstanceHolder137 on the box without reparsing it.
InstanceHolder137.Invoke(textPageNumber,Sentinel017.Invoke(textPageNumber),Constants.GetInt(124912));
}
}
catch(System.Exception ex)
{
// Parsing or formatting errors are shown in a message box instead of propagating.
System.Windows.Forms.DialogResult result=Sentinel099.Call(Sentinel035.Invoke(ex),StringTable.Get(1337));
}
}
private void textPageNumber_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{
char separator=(char)Constants.GetInt(124916);
bool flag=(byte)(Sentinel049.Call(Sentinel070.Invoke(e)) ? Constants.GetInt(124924) : (Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0)==Constants.GetInt(124920) ? 1 : 0)!=0;
if(flag)
{
// For any key other than the separator this result comes from a constant; only for the separator
// does it depend on InstanceHolder075 searching the current text.
flag=(byte)(Sentinel070.Invoke(e)!=separator ? Constants.GetInt(124936) : (InstanceHolder075.Invoke(Sentinel110.Invoke(textPageNumber),Sentinel050.Call(ref separator))==Constants.GetInt(124928) ? 1 : 0)==Constants.GetInt(124932) ? 1 : 0)!=0;
if(!flag)
{
return;
}
System.Windows.Forms.DialogResult result=Sentinel067.Call(StringTable.Get(1384),StringTable.Get(1419),(System.Windows.Forms.MessageBoxButtons)Constants.GetInt(124940));
// Sets a flag on the event args from a constant after the warning box closes.
LichenHolder.Invoke(e,Constants.GetInt(124944)!=0);
}
}
/// <summary>
/// Each field's emptiness check may append one message, and a length test then returns either the
/// collected messages or a fixed string that submitButton_Click compares against.
/// </summary>
private string ValidateInput()
{
string message="";
bool flag=(EmptyChecker.Call(Sentinel110.Invoke(textPageNumber),"") ? 1 : 0)==Constants.GetInt(124948);
if(!flag)
{
message=TextJoiner.Call(message,StringTable.Get(1430));
}
flag=(EmptyChecker.Call(Sentinel110.Invoke(textTitle),"") ? 1 : 0)==Constants.GetInt(124952);
if(!flag)
{
message=TextJoiner.Call(message,StringTable.Get(1493));
}
flag=(Sentinel078.Invoke(message)>Constants.GetInt(124956) ? 1 : 0)==Constants.GetInt(124960);
if(!flag)
{
return message;
}
return StringTable.Get(1558);
}
private static string EscapeQuotes(string value)
{
// Doubles every single quote so the value can sit inside a quoted literal, for example it's
// becomes it''s; null stays null.
return value==null ? null : value.Replace("'","''");
}
private void submitButton_Click(object sender,System.EventArgs e)
{
string message=ValidateInput();
// Any other result is shown after a prefix in a message box, and no query runs.
if(!((StringComparer.Call(message,StringTable.Get(1558)) ? 1 : 0)==Constants.GetInt(124964)))
{
System.Windows.Forms.DialogResult result=StaticHolder59.Invoke(TextJoiner.Call(StringTable.Get(1563),message),StringTable.Get(1604),(System.Windows.Forms.MessageBoxButtons)Constants.GetInt(124968),(System.Windows.Forms.MessageBoxIcon)Constants.GetInt(124972));
}
else
{
try
{
string rawText=Sentinel110.Invoke(textPageNumber);
double value;
string query;
char[] separators=new char[Constants.GetInt(124976)];
separators[Constants.GetInt(124980)]=(char)Constants.GetInt(124984);
value=StaticHolder130.Invoke(SingletonHolder083.Invoke(rawText,separators));
// Slot positions come from constants, so a new part needs the array-size constant raised as well.
string[] parts=new string[Constants.GetInt(124988)];
parts[Constants.GetInt(124992)]=StringTable.Get(83786);
parts[Constants.GetInt(124996)]=EscapeQuotes(Sentinel110.Invoke(textTitle));
parts[Constants.GetInt(125000)]=StringTable.Get(83859);
parts[Constants.GetInt(125004)]=ThistleHolder.Invoke(ref value);
parts[Constants.GetInt(125008)]=StringTable.Get(7086);
string[] target=parts;
int dateIndex=Constants.GetInt(125012);
System.DateTime now=InstanceHolder065.Invoke();
// The current time is formatted with a string-table pattern into its own slot.
target[dateIndex]=SingletonHolder093.Invoke(ref now,StringTable.Get(1752));
parts[Constants.GetInt(125016)]=StringTable.Get(648);
query=LineJoiner.Invoke(parts);
// The escaped output path is spliced in after the parts are joined.
query=StaticHolder93.Call(query,StringTable.Get(83884),EscapeQuotes(Sentinel110.Invoke(textOutputPath)),StringTable.Get(648));
// On success the end label gets a status text and SingletonHolder116 is called on the form.
dataAccess.ExecuteNonQuery(query);
TextSetter.Invoke(endLabel,StringTable.Get(2355));
SingletonHolder116.Invoke(this);
}
catch(System.Exception ex)
{
// Errors from building or running the query are both shown and written to the DataAccess log.
System.Windows.Forms.DialogResult result=Sentinel099.Call(Sentinel035.Invoke(ex),StringTable.Get(2388));
dataAccess.WriteLog(Sentinel035.Invoke(ex));
}
}
}
}
}
