using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Npgsql;

namespace App
{
  public sealed class EntryEditorControl : UserControl
  {
    /// <summary>
    /// This path is written into every action log entry; if it is null, the conversion in the log
    /// calls decides what gets recorded.
    /// </summary>
    public string targetPath;
    private System.ComponentModel.IContainer components = null;

    DataAccess dataAccess = new DataAccess();

    private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
    private ButtonX refreshButton;
    private ButtonX deleteButton;
    private ButtonX editButton;
    private ButtonX addButton;
    private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;

    public EntryEditorControl()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Only the designer container is released here; the base disposal runs in every case.
        if (components != null)
          Sentinel040.ce3d5820034b1ab0ebe951baa65cf0478(components);
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      DataGridViewCellStyle headerStyle = SingletonHolder103.c0c84da71e4995c109fbecfa2dd5d61f2();
      DataGridViewCellStyle cellStyle = SingletonHolder103.c0c84da71e4995c109fbecfa2dd5d61f2();
      DataGridViewCellStyle rowHeaderStyle = SingletonHolder103.c0c84da71e4995c109fbecfa2dd5d61f2();
      filterPanel = BasaltHolder.c0c84da71e4995c109fbecfa2dd5d61f2();
      refreshButton = StaticHolder124.c0c84da71e4995c109fbecfa2dd5d61f2();
      deleteButton = StaticHolder124.c0c84da71e4995c109fbecfa2dd5d61f2();
      editButton = StaticHolder124.c0c84da71e4995c109fbecfa2dd5d61f2();
      addButton = StaticHolder124.c0c84da71e4995c109fbecfa2dd5d61f2();
      dataGrid = QuinceHolder.c0c84da71e4995c109fbecfa2dd5d61f2();
      LumenHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel);
      SingletonHolder139.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid);
      LumenHolder.c0c84da71e4995c109fbecfa2dd5d61f2(this);

      // filterPanel
      InstanceHolder047.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, StaticHolder53.c0c84da71e4995c109fbecfa2dd5d61f2());
      StaticHolder39.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, (eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68536));
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), refreshButton);
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), deleteButton);
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), editButton);
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), addButton);
      GroveHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, (DockStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68540));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68544), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68548)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(693));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68552), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68556)));

      var panelStyle = NookHolder.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel);
      InstanceHolder133.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68560));
      InstanceHolder024.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68564));
      Sentinel090.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68568));
      InstanceHolder135.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68572));
      BorderWidthSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68576));
      Sentinel136.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68580));
      InstanceHolder110.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68584));
      Sentinel114.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68588));
      StaticHolder28.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68592));
      PaddingSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68596));
      InstanceHolder126.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleBorderType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68600));
      StaticHolder7.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68604));
      ShadowSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68608));
      CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68612));
      TextAlignmentSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleTextAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68616));
      TextColorSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eColorSchemePart)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68620));
      TextAlignSetter.ce3d5820034b1ab0ebe951baa65cf0478(panelStyle, (eStyleTextAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68624));
      CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(CornerAccessor.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), (eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68628));
      CornerSetter.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder074.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel), (eCornerType)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68632));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68636));

      // refreshButton
      StaticHolder83.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, (AccessibleRole)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68640));
      StaticHolder103.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, (eButtonColor)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68644));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68648), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68652)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(716));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68656), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68660)));
      InstanceHolder098.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, (eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68664));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68668));
      TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(735));
      SingletonHolder132.ce3d5820034b1ab0ebe951baa65cf0478(refreshButton, new EventHandler(refreshButton_Click));

      // deleteButton
      StaticHolder83.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, (AccessibleRole)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68672));
      StaticHolder103.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, (eButtonColor)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68676));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68680), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68684)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(750));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68688), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68692)));
      InstanceHolder098.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, (eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68696));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68700));
      TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(651));
      SingletonHolder132.ce3d5820034b1ab0ebe951baa65cf0478(deleteButton, new EventHandler(deleteButton_Click));

      // editButton
      StaticHolder83.ce3d5820034b1ab0ebe951baa65cf0478(editButton, (AccessibleRole)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68704));
      StaticHolder103.ce3d5820034b1ab0ebe951baa65cf0478(editButton, (eButtonColor)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68708));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(editButton, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68712), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68716)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(editButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(763));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(editButton, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68720), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68724)));
      InstanceHolder098.ce3d5820034b1ab0ebe951baa65cf0478(editButton, (eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68728));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(editButton, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68732));
      TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(editButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(405));
      SingletonHolder132.ce3d5820034b1ab0ebe951baa65cf0478(editButton, new EventHandler(editButton_Click));

      // addButton
      StaticHolder83.ce3d5820034b1ab0ebe951baa65cf0478(addButton, (AccessibleRole)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68736));
      StaticHolder103.ce3d5820034b1ab0ebe951baa65cf0478(addButton, (eButtonColor)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68740));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(addButton, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68744), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68748)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(addButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(776));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(addButton, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68752), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68756)));
      InstanceHolder098.ce3d5820034b1ab0ebe951baa65cf0478(addButton, (eDotNetBarStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68760));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(addButton, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68764));
      TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(addButton, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(353));
      SingletonHolder132.ce3d5820034b1ab0ebe951baa65cf0478(addButton, new EventHandler(addButton_Click));

      // dataGrid
      StaticHolder84.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68768) != 0);
      AllowUserToDeleteRowsSetter.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68772) != 0);
      Sentinel010.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, (DataGridViewAutoSizeColumnsMode)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68776));
      Sentinel098.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, (DataGridViewContentAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68780));
      StaticHolder91.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, StaticHolder53.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder008.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, SingletonHolder114.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(791), Constants.cbd82f7015db62e61dcda0cac2168152b(68784), (FontStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68788), (GraphicsUnit)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68792), (byte)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68796)));
      SingletonHolder090.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      IsleHolder.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, StaticHolder137.c0c84da71e4995c109fbecfa2dd5d61f2());
      SelectionForeColorSetter.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder108.ce3d5820034b1ab0ebe951baa65cf0478(headerStyle, (DataGridViewTriState)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68800));
      Sentinel046.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, headerStyle);
      StaticHolder86.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, (DataGridViewColumnHeadersHeightSizeMode)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68804));
      Sentinel098.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, (DataGridViewContentAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68808));
      StaticHolder91.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, Sentinel091.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder008.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, SingletonHolder114.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(791), Constants.cbd82f7015db62e61dcda0cac2168152b(68812), (FontStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68816), (GraphicsUnit)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68820), (byte)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68824)));
      SingletonHolder090.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      IsleHolder.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, StaticHolder137.c0c84da71e4995c109fbecfa2dd5d61f2());
      SelectionForeColorSetter.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder108.ce3d5820034b1ab0ebe951baa65cf0478(cellStyle, (DataGridViewTriState)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68828));
      SingletonHolder027.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, cellStyle);
      GroveHolder.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, (DockStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68832));
      InstanceHolder083.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68836) != 0);
      Sentinel094.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, OrchardHolder.c0c84da71e4995c109fbecfa2dd5d61f2(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68840), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68844), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68848)));
      StaticHolder117.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, new Point(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68852), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68856)));
      YewHolder.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(832));
      MoorHolder.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68860) != 0);
      Sentinel098.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, (DataGridViewContentAlignment)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68864));
      StaticHolder91.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, StaticHolder53.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder008.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, SingletonHolder114.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(791), Constants.cbd82f7015db62e61dcda0cac2168152b(68868), (FontStyle)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68872), (GraphicsUnit)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68876), (byte)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68880)));
      SingletonHolder090.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      IsleHolder.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, StaticHolder137.c0c84da71e4995c109fbecfa2dd5d61f2());
      SelectionForeColorSetter.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, StaticHolder61.c0c84da71e4995c109fbecfa2dd5d61f2());
      SingletonHolder108.ce3d5820034b1ab0ebe951baa65cf0478(rowHeaderStyle, (DataGridViewTriState)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68884));
      EchoHolder.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, rowHeaderStyle);
      SingletonHolder026.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, (DataGridViewSelectionMode)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68888));
      SizeSetter.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68892), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68896)));
      Sentinel007.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68900));

      // EntryEditorControl
      Sentinel043.c0c84da71e4995c109fbecfa2dd5d61f2(this, new SizeF(Constants.cbd82f7015db62e61dcda0cac2168152b(68904), Constants.cbd82f7015db62e61dcda0cac2168152b(68908)));
      AutoScaleModeSetter.c0c84da71e4995c109fbecfa2dd5d61f2(this, (AutoScaleMode)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68912));
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this), dataGrid);
      ControlAdder.ce3d5820034b1ab0ebe951baa65cf0478(Sentinel029.c0c84da71e4995c109fbecfa2dd5d61f2(this), filterPanel);
      YewHolder.c0c84da71e4995c109fbecfa2dd5d61f2(this, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56292));
      SizeSetter.c0c84da71e4995c109fbecfa2dd5d61f2(this, new Size(Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68916), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68920)));
      SingletonHolder036.c0c84da71e4995c109fbecfa2dd5d61f2(this, new EventHandler(EntryEditorControl_Load));
      InstanceHolder026.ce3d5820034b1ab0ebe951baa65cf0478(filterPanel, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68924) != 0);
      InstanceHolder041.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid);
      InstanceHolder026.c0c84da71e4995c109fbecfa2dd5d61f2(this, Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68928) != 0);
    }

    // Load du lieu tu CSDL vao grid
    private void LoadData()
    {
      // Any load failure is shown and logged instead of thrown, and the grid keeps its previous
      // data.
      try
      {
        string sl = StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56319);
        // The query is built from four text pieces joined in order; their order forms the
        // statement.
        sl = TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(sl, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56481));
        sl = TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(sl, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56635));
        sl = TextJoiner.c0c84da71e4995c109fbecfa2dd5d61f2(sl, StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56752));

        GridBinder.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid, dataAccess.c88541c0a0d7aafd6f3fef3db76f86738(sl));
      }
      catch (Exception ex)
      {
        DialogResult rs = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(267));
        dataAccess.c1c0f933af65af5ac6fda5a0e4c3bc153(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex));
      }
    }

    private void addButton_Click(object e, System.EventArgs g)
    {
      RecordEditorForm f1 = new RecordEditorForm();
      // As in the edit handler, the action is logged and the grid reloaded whatever the dialog
      // returns.
      DialogResult con = StaticHolder96.ce3d5820034b1ab0ebe951baa65cf0478(f1);

      dataAccess.c330cda68117f27617888ec8611b6a4a6(SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(targetPath), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56912), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(353));

      LoadData();
    }

    private void editButton_Click(object e, System.EventArgs g)
    {
      ReportEntryForm f1 = new ReportEntryForm();

      try
      {
        // The index comes from one grid accessor, while the guard above checks the selection
        // collection, so the row that is read may differ from the selected rows.
        int index = Sentinel068.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder29.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid));

        // The fields are filled only when the selection count passes the threshold; otherwise the
        // form opens with empty fields.
        if (Sentinel119.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder120.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid)) > Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68932))
        {
          TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(f1.TitleTextBox, SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder019.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder37.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder111.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder002.ce3d5820034b1ab0ebe951baa65cf0478(SingletonHolder040.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid), index)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68940)))));
          TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(f1.NameTextBox, SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder019.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder37.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder111.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder002.ce3d5820034b1ab0ebe951baa65cf0478(SingletonHolder040.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid), index)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68944)))));
          TextSetter.ce3d5820034b1ab0ebe951baa65cf0478(f1.ValueTextBox, SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder019.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder37.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder111.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder002.ce3d5820034b1ab0ebe951baa65cf0478(SingletonHolder040.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid), index)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68948)))));
        }
        // The dialog result is not checked, so the action is logged and the grid reloaded even
        // when the form is cancelled.
        DialogResult con = StaticHolder96.ce3d5820034b1ab0ebe951baa65cf0478(f1);

        dataAccess.c330cda68117f27617888ec8611b6a4a6(SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(targetPath), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56912), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(405));

        LoadData();
      }
      catch (Exception ex)
      {
        DialogResult rs = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(412));
        dataAccess.c1c0f933af65af5ac6fda5a0e4c3bc153(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex));
      }
    }

    /// <summary>
    /// The grid is first filled when the control loads and is filled again after each add, edit or
    /// delete.
    /// </summary>
    private void EntryEditorControl_Load(object e, System.EventArgs g)
    {
      LoadData();
    }

    private void refreshButton_Click(object e, System.EventArgs g)
    {
      LoadData();
    }

    private void deleteButton_Click(object e, System.EventArgs g)
    {
      if (Sentinel119.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder120.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid)) > Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68952))
      {
        DialogResult rs = Sentinel067.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(465), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(544), (MessageBoxButtons)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68960));

        if (rs == (DialogResult)Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68964))
        {
          // The loop reads the selection count again on every pass, so the selection must not
          // change while rows are deleted.
          for (int i = Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68972); i < Sentinel119.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder120.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid)); i += Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68980))
          {
            // Each row is tried on its own, so a failure on one row is shown and logged and the
            // loop goes on with the rest.
            try
            {
              // Only the text of the chosen column is read; quotes are doubled below so that a key
              // holding an apostrophe still ends up inside the SQL string literal.
              string key = SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder019.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder37.ce3d5820034b1ab0ebe951baa65cf0478(StaticHolder111.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder022.ce3d5820034b1ab0ebe951baa65cf0478(InstanceHolder120.ce3d5820034b1ab0ebe951baa65cf0478(dataGrid), i)), Constants.ce3f1e92a9bcc381bc9a2f8ad1badd369(68976))));
              // The statement is built by joining three pieces around the escaped key, so a null
              // key is passed through as null rather than escaped.
              string up = StaticHolder25.c0c84da71e4995c109fbecfa2dd5d61f2(StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56953),
                  key == null ? null : key.Replace("'", "''"), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(648));

              dataAccess.c07127e916a89d28661397f571bea129d(up);
            }
            catch (Exception ex)
            {
              DialogResult rs1 = Sentinel099.c0c84da71e4995c109fbecfa2dd5d61f2(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(658));
              // On failure this logs the delete action for the target path, and the error text is
              // logged next; a successful delete writes no action entry here.
              dataAccess.c330cda68117f27617888ec8611b6a4a6(SingletonHolder138.ce3d5820034b1ab0ebe951baa65cf0478(targetPath), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(56912), StringTable.c7b6ef031052e7d2e7835aa431efe2b69(651));
              dataAccess.c1c0f933af65af5ac6fda5a0e4c3bc153(Sentinel035.ce3d5820034b1ab0ebe951baa65cf0478(ex));
            }
          }

          // The grid is reloaded once after the whole loop, so the selected rows are all read
          // before the grid is rebound.
          LoadData();
        }
      }
    }
  }
}
