using System;
using System.Windows.Forms;

namespace App
{
/// <summary>
/// Dialog that validates a number and a title, then saves them with today's date through the data
/// layer.
/// </summary>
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
private DataAccess dataAccess;
public bool isRunning;
/// <summary>
/// The data layer and the re-entry flag are set before InitializeComponent, because wiring the text
/// boxes can raise TextChanged.
/// </summary>
public PageExportForm()
{
components=null;
dataAccess=new DataAccess();
isRunning=(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125020)!=0);
InitializeComponent();
}
/// <summary>
/// The container is disposed only on an explicit dispose with a non-null container; the base class
/// is always called.
/// </summary>
protected override void Dispose(bool disposing)
{
if((byte)(!disposing ? Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124504) : components==null ? 1 : 0)==0)
{
Sentinel040.ce3d5820034b1ab0ebe951baa65cf0478(components);
}
base.Dispose(disposing);
}
private void InitializeComponent()
{
components=Sentinel104.c0c84da71e4995c109fbecfa2dd5d61f2();
filterPanel=BasaltHolder.c0c84da71e4995c109fbecfa2dd5d61f2();
startLabel=Sentinel028.c0c84da71e4995c109fbecfa2dd5d61f2();
endLabel=Sentinel028.c0c84da71e4995c109fbecfa2dd5d61f2();
titleLabel=Sentinel028.c0c84da71e4995c109fbecfa2dd5d61f2();
hintLabel=Sentinel028.c0c84da71e4995c109fbecfa2dd5d61f2();
refreshTimer=Sentinel076.c0c84da71e4995c109fbecfa2dd5d61f2(components);
textPageNumber=SingletonHolder120.c0c84da71e4995c109fbecfa2dd5d61f2();
textTitle=SingletonHolder120.c0c84da71e4995c109fbecfa2dd5d61f2();
submitButton=StaticHolder124.c0c84da71e4995c109fbecfa2dd5d61f2();
textOutputPath=SingletonHolder120.c0c84da71e4995c109fbecfa2dd5d61f2();
LumenHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel);
LumenHolder.c0c84da71e4995c109fbecfa2dd5d61f2(this);
InstanceHolder047.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,StaticHolder53.c0c84da71e4995c109fbecfa2dd5d61f2());
StaticHolder39.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,(DevComponents.DotNetBar.eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124508));
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),startLabel);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),endLabel);
GroveHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,(System.Windows.Forms.DockStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124512));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124516),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124520)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(693));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124524),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124528)));
InstanceHolder133.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124532));
InstanceHolder024.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124536));
Sentinel090.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124540));
InstanceHolder135.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124544));
BorderWidthSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124548));
Sentinel136.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124552));
InstanceHolder110.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124556));
Sentinel114.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124560));
StaticHolder28.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124564));
PaddingSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124568));
InstanceHolder126.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124572));
StaticHolder7.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124576));
ShadowSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124580));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124584));
TextAlignmentSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleTextAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124588));
TextColorSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124592));
TextAlignSetter.ce3d5820034b1ab0ebe951baa65cf0478(NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eStyleTextAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124596));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(CornerAccessor.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124600));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder074.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124604));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124608));
FontSetter.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,Sentinel097.c0c84da71e4995c109fbecfa2dd5d61f2());
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder2.ce3d5820034b1ab0ebe951baa65cf0478(startLabel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124612));
GroveHolder.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,(System.Windows.Forms.DockStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124616));
Sentinel056.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,InstanceHolder103.c0c84da71e4995c109fbecfa2dd5d61f2());
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124620),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124624)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(969));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124628),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124632)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(startLabel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124636));
FontSetter.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,Sentinel097.c0c84da71e4995c109fbecfa2dd5d61f2());
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder2.ce3d5820034b1ab0ebe951baa65cf0478(endLabel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124640));
GroveHolder.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,(System.Windows.Forms.DockStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124644));
Sentinel056.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,SingletonHolder064.c0c84da71e4995c109fbecfa2dd5d61f2());
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124648),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124652)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(996));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124656),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124660)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124664));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder2.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124668));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124672),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124676)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1055));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124680),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124684)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124688));
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(titleLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1864));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder2.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124692));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124696),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124700)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1025));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124704),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124708)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124712));
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(hintLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1040));
InstanceHolder113.ce3d5820034b1ab0ebe951baa65cf0478(refreshTimer,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124716)!=0);
InstanceHolder111.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1085));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124720));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124724),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124728)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1112));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124732),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124736)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124740));
Sentinel064.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,new System.EventHandler(textPageNumber_TextChanged));
KeyPressBinder.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,new System.Windows.Forms.KeyPressEventHandler(textPageNumber_KeyPress));
InstanceHolder111.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textTitle),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1085));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textTitle),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124744));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(textTitle,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124748),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124752)));
InstanceHolder046.ce3d5820034b1ab0ebe951baa65cf0478(textTitle,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124756)!=0);
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(textTitle,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1131));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(textTitle,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124760),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124764)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(textTitle,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124768));
StaticHolder83.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,(System.Windows.Forms.AccessibleRole)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124772));
StaticHolder103.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,(DevComponents.DotNetBar.eButtonColor)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124776));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124780),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124784)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1198));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124788),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124792)));
InstanceHolder098.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,(DevComponents.DotNetBar.eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124796));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124800));
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2419));
SingletonHolder132.ce3d5820034b1ab0ebe951baa65cf0478(submitButton,new System.EventHandler(submitButton_Click));
InstanceHolder111.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1085));
CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(NovaHolder.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath),(DevComponents.DotNetBar.eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124804));
StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath,new System.Drawing.Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124808),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124812)));
YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2426));
SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124816),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124820)));
Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124824));
CoralHolder.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124828)!=0);
UplandHolder.c0c84da71e4995c109fbecfa2dd5d61f2(this,new System.Drawing.Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124832),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124836)));
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),textOutputPath);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),filterPanel);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),titleLabel);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),hintLabel);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),textPageNumber);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),textTitle);
ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this),submitButton);
Sentinel113.ce3d5820034b1ab0ebe951baa65cf0478(this,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124840)!=0);
FormBorderSetter.c0c84da71e4995c109fbecfa2dd5d61f2(this,(System.Windows.Forms.FormBorderStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124844));
MaximizeBoxSetter.c0c84da71e4995c109fbecfa2dd5d61f2(this,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124848)!=0);
YewHolder.c0c84da71e4995c109fbecfa2dd5d61f2(this,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(83712));
InstanceHolder045.c0c84da71e4995c109fbecfa2dd5d61f2(this,(System.Windows.Forms.FormStartPosition)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124852));
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(this,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(83749));
InstanceHolder026.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124856)!=0);
InstanceHolder026.c0c84da71e4995c109fbecfa2dd5d61f2(this,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124860)!=0);
}
/// <summary>
/// Regroups the number as it is typed. Writing Text back raises TextChanged again, so isRunning is
/// switched before the write. The nested call then takes the other branch, which resets the flag
/// and moves the caret instead of formatting again.
/// </summary>
private void textPageNumber_TextChanged(object sender,System.EventArgs e)
{
try
{
string text;
int index;
string tail;
double value;
bool flag=(isRunning ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124864);
if(!flag)
{
text=Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber);
// Empty or blank text is left alone, so clearing the box does not raise a parse error.
flag=(BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(text) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124868);
if(!flag)
{
return;
}
index=SingletonHolder095.ce3d5820034b1ab0ebe951baa65cf0478(text,(char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124872));
flag=(index==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124876) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124880);
if(flag)
{
// Checks the text after the separator. This decides whether the value is still being typed and
// should not be reformatted yet.
tail=Sentinel034.ce3d5820034b1ab0ebe951baa65cf0478(text,index+Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124884),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124888));
flag=BayHolder.c0c84da71e4995c109fbecfa2dd5d61f2(tail);
if(!flag)
{
return;
}
}
string rawText=Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber);
char[] separators=new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124892)];
separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124896)]=(char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124900);
// Separators are stripped before parsing because the box holds the grouped form, not the raw
// number.
value=StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(rawText,separators));
isRunning=(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124904)!=0);
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,Sentinel141.c0c84da71e4995c109fbecfa2dd5d61f2(ref value,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1322)));
}
else
{
isRunning=(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124908)!=0);
InstanceHolder137.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber,Sentinel017.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber),Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124912));
}
}
catch(System.Exception ex)
{
System.Windows.Forms.DialogResult result=Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1337));
}
}
/// <summary>
/// Keeps input to digits, control keys and a single separator. A second separator triggers a
/// warning, and the key is marked handled so it never reaches the box.
/// </summary>
private void textPageNumber_KeyPress(object sender,System.Windows.Forms.KeyPressEventArgs e)
{
char separator=(char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124916);
bool flag=(byte)(Sentinel049.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel070.ce3d5820034b1ab0ebe951baa65cf0478(e)) ? Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124924) : (Sentinel087.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel070.ce3d5820034b1ab0ebe951baa65cf0478(e)) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124920) ? 1 : 0)!=0;
if(flag)
{
flag=(byte)(Sentinel070.ce3d5820034b1ab0ebe951baa65cf0478(e)!=separator ? Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124936) : (InstanceHolder075.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber),Sentinel050.c0c84da71e4995c109fbecfa2dd5d61f2(ref separator))==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124928) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124932) ? 1 : 0)!=0;
if(!flag)
{
return;
}
System.Windows.Forms.DialogResult result=Sentinel067.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1384),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1419),(System.Windows.Forms.MessageBoxButtons)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124940));
LichenHolder.ce3d5820034b1ab0ebe951baa65cf0478(e,Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124944)!=0);
}
}
/// <summary>
/// Adds one message per empty required field, so both can be reported together. If nothing was
/// added, it returns a fixed marker that the click handler compares against.
/// </summary>
private string ValidateInput()
{
string message="";
bool flag=(EmptyChecker.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber),"") ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124948);
if(!flag)
{
message=TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(message,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1430));
}
flag=(EmptyChecker.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textTitle),"") ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124952);
if(!flag)
{
message=TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(message,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1493));
}
flag=(Sentinel078.ce3d5820034b1ab0ebe951baa65cf0478(message)>Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124956) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124960);
if(!flag)
{
return message;
}
return StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1558);
}
/// <summary>
/// Doubles single quotes so a value like O'Brien becomes O''Brien and cannot end the quoted literal
/// in the built query. A null value passes through as null.
/// </summary>
private static string EscapeQuotes(string value)
{
return value==null ? null : value.Replace("'","''");
}
private void submitButton_Click(object sender,System.EventArgs e)
{
string message=ValidateInput();
// Any result other than the marker is treated as a list of problems, and nothing is saved.
if(!((StringComparer.c0c84da71e4995c109fbecfa2dd5d61f2(message,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1558)) ? 1 : 0)==Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124964)))
{
System.Windows.Forms.DialogResult result=StaticHolder59.c0c84da71e4995c109fbecfa2dd5d61f2(TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1563),message),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1604),(System.Windows.Forms.MessageBoxButtons)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124968),(System.Windows.Forms.MessageBoxIcon)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124972));
}
else
{
try
{
string rawText=Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textPageNumber);
double value;
string query;
char[] separators=new char[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124976)];
separators[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124980)]=(char)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124984);
// The grouped text is parsed again here instead of reusing a value from the typing handler, so the
// saved number matches what is on screen.
value=StaticHolder130.c0c84da71e4995c109fbecfa2dd5d61f2(SingletonHolder083.ce3d5820034b1ab0ebe951baa65cf0478(rawText,separators));
string[] parts=new string[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124988)];
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124992)]=StringTable.c7b6ef031052e7d2e7835aa431efe2b69(83786);
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(124996)]=EscapeQuotes(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textTitle));
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125000)]=StringTable.c7b6ef031052e7d2e7835aa431efe2b69(83859);
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125004)]=ThistleHolder.c0c84da71e4995c109fbecfa2dd5d61f2(ref value);
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125008)]=StringTable.c7b6ef031052e7d2e7835aa431efe2b69(7086);
// target and parts are the same array, so the date goes into the same query parts.
string[] target=parts;
int dateIndex=Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125012);
System.DateTime now=InstanceHolder065.c0c84da71e4995c109fbecfa2dd5d61f2();
// The date is formatted as text and joined into the query with the other parts.
target[dateIndex]=SingletonHolder093.c0c84da71e4995c109fbecfa2dd5d61f2(ref now,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(1752));
parts[Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(125016)]=StringTable.c7b6ef031052e7d2e7835aa431efe2b69(648);
query=LineJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(parts);
// The second text field is escaped like the title before being placed into the query.
query=StaticHolder93.c0c84da71e4995c109fbecfa2dd5d61f2(query,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(83884),EscapeQuotes(Sentinel110.ce3d5820034b1ab0ebe951baa65cf0478(textOutputPath)),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(648));
dataAccess.c07127e916a89d28661397f571bea129d(query);
TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(endLabel,StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2355));
// The dialog closes only after the save call returns without throwing.
SingletonHolder116.c0c84da71e4995c109fbecfa2dd5d61f2(this);
}
catch(System.Exception ex)
{
System.Windows.Forms.DialogResult result=Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex),StringTable.c7b6ef031052e7d2e7835aa431efe2b69(2388));
dataAccess.c1c0f933af65af5ac6fda5a0e4c3bc153(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex));
}
}
}
}
}
