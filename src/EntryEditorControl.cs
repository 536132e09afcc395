/*
 * A user control that lists database entries in a grid and offers add, edit, refresh and delete
 * buttons. LoadData is the one path that fills the grid: the Load event, the refresh button and
 * the add, edit and delete handlers all call it after their work. The add, edit and delete
 * handlers each also write an entry to the log through the shared DataAccess instance, passing
 * targetPath along.
 */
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
    /// Never assigned here; whatever value it holds goes into each change log entry.
    /// </summary>
    public string targetPath;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// One DataAccess instance shared by loading, deleting and logging.
    /// </summary>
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
        if (components != null)
          Sentinel040.Invoke(components);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the panel with its four buttons and the grid, and wires each button's click and the
    /// control's Load event to the handlers below; all layout values come from Constants and
    /// StringTable lookups.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle headerStyle = SingletonHolder103.Invoke();
      DataGridViewCellStyle cellStyle = SingletonHolder103.Invoke();
      DataGridViewCellStyle rowHeaderStyle = SingletonHolder103.Invoke();
      filterPanel = BasaltHolder.Invoke();
      refreshButton = StaticHolder124.Invoke();
      deleteButton = StaticHolder124.Invoke();
      editButton = StaticHolder124.Invoke();
      addButton = StaticHolder124.Invoke();
      dataGrid = QuinceHolder.Invoke();
      LumenHolder.Invoke(filterPanel);
      SingletonHolder139.Invoke(dataGrid);
      LumenHolder.Invoke(this);

      // filterPanel
      InstanceHolder047.Invoke(filterPanel, StaticHolder53.Invoke());
      StaticHolder39.Invoke(filterPanel, (eDotNetBarStyle)Constants.GetInt(68536));
      ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), refreshButton);
      ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), deleteButton);
      ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), editButton);
      ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), addButton);
      GroveHolder.Invoke(filterPanel, (DockStyle)Constants.GetInt(68540));
      StaticHolder117.Invoke(filterPanel, new Point(Constants.GetInt(68544), Constants.GetInt(68548)));
      YewHolder.Invoke(filterPanel, StringTable.Get(693));
      SizeSetter.Invoke(filterPanel, new Size(Constants.GetInt(68552), Constants.GetInt(68556)));

      var panelStyle = NookHolder.Invoke(filterPanel);
      InstanceHolder133.Invoke(panelStyle, (eColorSchemePart)Constants.GetInt(68560));
      InstanceHolder024.Invoke(panelStyle, Constants.GetInt(68564));
      Sentinel090.Invoke(panelStyle, (eColorSchemePart)Constants.GetInt(68568));
      InstanceHolder135.Invoke(panelStyle, (eStyleBorderType)Constants.GetInt(68572));
      BorderWidthSetter.Invoke(panelStyle, Constants.GetInt(68576));
      Sentinel136.Invoke(panelStyle, (eColorSchemePart)Constants.GetInt(68580));
      InstanceHolder110.Invoke(panelStyle, (eStyleBorderType)Constants.GetInt(68584));
      Sentinel114.Invoke(panelStyle, Constants.GetInt(68588));
      StaticHolder28.Invoke(panelStyle, (eStyleBorderType)Constants.GetInt(68592));
      PaddingSetter.Invoke(panelStyle, Constants.GetInt(68596));
      InstanceHolder126.Invoke(panelStyle, (eStyleBorderType)Constants.GetInt(68600));
      StaticHolder7.Invoke(panelStyle, Constants.GetInt(68604));
      ShadowSetter.Invoke(panelStyle, Constants.GetInt(68608));
      CornerSetter.Invoke(panelStyle, (eCornerType)Constants.GetInt(68612));
      TextAlignmentSetter.Invoke(panelStyle, (eStyleTextAlignment)Constants.GetInt(68616));
      TextColorSetter.Invoke(panelStyle, (eColorSchemePart)Constants.GetInt(68620));
      TextAlignSetter.Invoke(panelStyle, (eStyleTextAlignment)Constants.GetInt(68624));
      CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel), (eCornerType)Constants.GetInt(68628));
      CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel), (eCornerType)Constants.GetInt(68632));
      Sentinel007.Invoke(filterPanel, Constants.GetInt(68636));

      // refreshButton
      StaticHolder83.Invoke(refreshButton, (AccessibleRole)Constants.GetInt(68640));
      StaticHolder103.Invoke(refreshButton, (eButtonColor)Constants.GetInt(68644));
      StaticHolder117.Invoke(refreshButton, new Point(Constants.GetInt(68648), Constants.GetInt(68652)));
      YewHolder.Invoke(refreshButton, StringTable.Get(716));
      SizeSetter.Invoke(refreshButton, new Size(Constants.GetInt(68656), Constants.GetInt(68660)));
      InstanceHolder098.Invoke(refreshButton, (eDotNetBarStyle)Constants.GetInt(68664));
      Sentinel007.Invoke(refreshButton, Constants.GetInt(68668));
      TextSetter.Invoke(refreshButton, StringTable.Get(735));
      SingletonHolder132.Invoke(refreshButton, new EventHandler(refreshButton_Click));

      // deleteButton
      StaticHolder83.Invoke(deleteButton, (AccessibleRole)Constants.GetInt(68672));
      StaticHolder103.Invoke(deleteButton, (eButtonColor)Constants.GetInt(68676));
      StaticHolder117.Invoke(deleteButton, new Point(Constants.GetInt(68680), Constants.GetInt(68684)));
      YewHolder.Invoke(deleteButton, StringTable.Get(750));
      SizeSetter.Invoke(deleteButton, new Size(Constants.GetInt(68688), Constants.GetInt(68692)));
      InstanceHolder098.Invoke(deleteButton, (eDotNetBarStyle)Constants.GetInt(68696));
      Sentinel007.Invoke(deleteButton, Constants.GetInt(68700));
      TextSetter.Invoke(deleteButton, StringTable.Get(651));
      SingletonHolder132.Invoke(deleteButton, new EventHandler(deleteButton_Click));

      // editButton
      StaticHolder83.Invoke(editButton, (AccessibleRole)Constants.GetInt(68704));
      StaticHolder103.Invoke(editButton, (eButtonColor)Constants.GetInt(68708));
      StaticHolder117.Invoke(editButton, new Point(Constants.GetInt(68712), Constants.GetInt(68716)));
      YewHolder.Invoke(editButton, StringTable.Get(763));
      SizeSetter.Invoke(editButton, new Size(Constants.GetInt(68720), Constants.GetInt(68724)));
      InstanceHolder098.Invoke(editButton, (eDotNetBarStyle)Constants.GetInt(68728));
      Sentinel007.Invoke(editButton, Constants.GetInt(68732));
      TextSetter.Invoke(editButton, StringTable.Get(405));
      SingletonHolder132.Invoke(editButton, new EventHandler(editButton_Click));

      // addButton
      StaticHolder83.Invoke(addButton, (AccessibleRole)Constants.GetInt(68736));
      StaticHolder103.Invoke(addButton, (eButtonColor)Constants.GetInt(68740));
      StaticHolder117.Invoke(addButton, new Point(Constants.GetInt(68744), Constants.GetInt(68748)));
      YewHolder.Invoke(addButton, StringTable.Get(776));
      SizeSetter.Invoke(addButton, new Size(Constants.GetInt(68752), Constants.GetInt(68756)));
      InstanceHolder098.Invoke(addButton, (eDotNetBarStyle)Constants.GetInt(68760));
      Sentinel007.Invoke(addButton, Constants.GetInt(68764));
      TextSetter.Invoke(addButton, StringTable.Get(353));
      SingletonHolder132.Invoke(addButton, new EventHandler(addButton_Click));

      // dataGrid
      StaticHolder84.Invoke(dataGrid, Constants.GetInt(68768) != 0);
      AllowUserToDeleteRowsSetter.Invoke(dataGrid, Constants.GetInt(68772) != 0);
      Sentinel010.Invoke(dataGrid, (DataGridViewAutoSizeColumnsMode)Constants.GetInt(68776));
      Sentinel098.Invoke(headerStyle, (DataGridViewContentAlignment)Constants.GetInt(68780));
      StaticHolder91.Invoke(headerStyle, StaticHolder53.Invoke());
      SingletonHolder008.Invoke(headerStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetSingle(68784), (FontStyle)Constants.GetInt(68788), (GraphicsUnit)Constants.GetInt(68792), (byte)Constants.GetInt(68796)));
      SingletonHolder090.Invoke(headerStyle, StaticHolder61.Invoke());
      IsleHolder.Invoke(headerStyle, StaticHolder137.Invoke());
      SelectionForeColorSetter.Invoke(headerStyle, StaticHolder61.Invoke());
      SingletonHolder108.Invoke(headerStyle, (DataGridViewTriState)Constants.GetInt(68800));
      Sentinel046.Invoke(dataGrid, headerStyle);
      StaticHolder86.Invoke(dataGrid, (DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(68804));
      Sentinel098.Invoke(cellStyle, (DataGridViewContentAlignment)Constants.GetInt(68808));
      StaticHolder91.Invoke(cellStyle, Sentinel091.Call());
      SingletonHolder008.Invoke(cellStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetSingle(68812), (FontStyle)Constants.GetInt(68816), (GraphicsUnit)Constants.GetInt(68820), (byte)Constants.GetInt(68824)));
      SingletonHolder090.Invoke(cellStyle, StaticHolder61.Invoke());
      IsleHolder.Invoke(cellStyle, StaticHolder137.Invoke());
      SelectionForeColorSetter.Invoke(cellStyle, StaticHolder61.Invoke());
      SingletonHolder108.Invoke(cellStyle, (DataGridViewTriState)Constants.GetInt(68828));
      SingletonHolder027.Invoke(dataGrid, cellStyle);
      GroveHolder.Invoke(dataGrid, (DockStyle)Constants.GetInt(68832));
      InstanceHolder083.Invoke(dataGrid, Constants.GetInt(68836) != 0);
      Sentinel094.Invoke(dataGrid, OrchardHolder.Invoke(Constants.GetInt(68840), Constants.GetInt(68844), Constants.GetInt(68848)));
      StaticHolder117.Invoke(dataGrid, new Point(Constants.GetInt(68852), Constants.GetInt(68856)));
      YewHolder.Invoke(dataGrid, StringTable.Get(832));
      MoorHolder.Invoke(dataGrid, Constants.GetInt(68860) != 0);
      Sentinel098.Invoke(rowHeaderStyle, (DataGridViewContentAlignment)Constants.GetInt(68864));
      StaticHolder91.Invoke(rowHeaderStyle, StaticHolder53.Invoke());
      SingletonHolder008.Invoke(rowHeaderStyle, SingletonHolder114.Invoke(StringTable.Get(791), Constants.GetSingle(68868), (FontStyle)Constants.GetInt(68872), (GraphicsUnit)Constants.GetInt(68876), (byte)Constants.GetInt(68880)));
      SingletonHolder090.Invoke(rowHeaderStyle, StaticHolder61.Invoke());
      IsleHolder.Invoke(rowHeaderStyle, StaticHolder137.Invoke());
      SelectionForeColorSetter.Invoke(rowHeaderStyle, StaticHolder61.Invoke());
      SingletonHolder108.Invoke(rowHeaderStyle, (DataGridViewTriState)Constants.GetInt(68884));
      EchoHolder.Invoke(dataGrid, rowHeaderStyle);
      SingletonHolder026.Invoke(dataGrid, (DataGridViewSelectionMode)Constants.GetInt(68888));
      SizeSetter.Invoke(dataGrid, new Size(Constants.GetInt(68892), Constants.GetInt(68896)));
      Sentinel007.Invoke(dataGrid, Constants.GetInt(68900));

      // EntryEditorControl
      Sentinel043.Call(this, new SizeF(Constants.GetSingle(68904), Constants.GetSingle(68908)));
      AutoScaleModeSetter.Call(this, (AutoScaleMode)Constants.GetInt(68912));
      ControlAdder.Invoke(Sentinel029.Invoke(this), dataGrid);
      ControlAdder.Invoke(Sentinel029.Invoke(this), filterPanel);
      YewHolder.Invoke(this, StringTable.Get(56292));
      SizeSetter.Invoke(this, new Size(Constants.GetInt(68916), Constants.GetInt(68920)));
      SingletonHolder036.Call(this, new EventHandler(EntryEditorControl_Load));
      InstanceHolder026.Invoke(filterPanel, Constants.GetInt(68924) != 0);
      InstanceHolder041.Invoke(dataGrid);
      InstanceHolder026.Invoke(this, Constants.GetInt(68928) != 0);
    }

    // Load du lieu tu CSDL vao grid
    private void LoadData()
    {
      try
      {
        // The query text is the four table strings joined in order, and its result becomes the
        // grid's data.
        string sl = StringTable.Get(56319);
        sl = TextJoiner.Call(sl, StringTable.Get(56481));
        sl = TextJoiner.Call(sl, StringTable.Get(56635));
        sl = TextJoiner.Call(sl, StringTable.Get(56752));

        GridBinder.Invoke(dataGrid, dataAccess.GetDataTable(sl));
      }
      catch (Exception ex)
      {
        // Errors are shown and logged but not rethrown, so a failed load does not break the
        // caller.
        DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(267));
        dataAccess.WriteLog(Sentinel035.Invoke(ex));
      }
    }

    private void addButton_Click(object e, System.EventArgs g)
    {
      RecordEditorForm f1 = new RecordEditorForm();
      // The returned result is never checked, so logging and reloading happen whatever the form
      // returns.
      DialogResult con = StaticHolder96.Invoke(f1);

      dataAccess.WriteLog(SingletonHolder138.Invoke(targetPath), StringTable.Get(56912), StringTable.Get(353));

      LoadData();
    }

    private void editButton_Click(object e, System.EventArgs g)
    {
      ReportEntryForm f1 = new ReportEntryForm();

      try
      {
        // The index comes from the grid; the three cells copied below are read from that row only
        // when the count check passes, otherwise the form opens empty.
        int index = Sentinel068.Invoke(StaticHolder29.Invoke(dataGrid));

        if (Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt(68932))
        {
          TextSetter.Invoke(f1.TitleTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), index)), Constants.GetInt(68940)))));
          TextSetter.Invoke(f1.NameTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), index)), Constants.GetInt(68944)))));
          TextSetter.Invoke(f1.ValueTextBox, SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder002.Invoke(SingletonHolder040.Invoke(dataGrid), index)), Constants.GetInt(68948)))));
        }
        DialogResult con = StaticHolder96.Invoke(f1);

        dataAccess.WriteLog(SingletonHolder138.Invoke(targetPath), StringTable.Get(56912), StringTable.Get(405));

        LoadData();
      }
      catch (Exception ex)
      {
        DialogResult rs = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(412));
        dataAccess.WriteLog(Sentinel035.Invoke(ex));
      }
    }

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
      // Confirmation is only asked when the grid's count exceeds the threshold.
      if (Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)) > Constants.GetInt(68952))
      {
        DialogResult rs = Sentinel067.Call(StringTable.Get(465), StringTable.Get(544), (MessageBoxButtons)Constants.GetInt(68960));

        if (rs == (DialogResult)Constants.GetInt(68964))
        {
          for (int i = Constants.GetInt(68972); i < Sentinel119.Invoke(InstanceHolder120.Invoke(dataGrid)); i += Constants.GetInt(68980))
          {
            // Each row has its own try, so one failed delete is reported and logged and the loop
            // goes on.
            try
            {
              string key = SingletonHolder138.Invoke(InstanceHolder019.Invoke(StaticHolder37.Invoke(StaticHolder111.Invoke(InstanceHolder022.Invoke(InstanceHolder120.Invoke(dataGrid), i)), Constants.GetInt(68976))));
              // Doubling single quotes keeps a quote inside the key from ending the SQL string
              // literal, e.g. O'Neil becomes O''Neil.
              string up = StaticHolder25.Invoke(StringTable.Get(56953),
                  key == null ? null : key.Replace("'", "''"), StringTable.Get(648));

              dataAccess.ExecuteNonQuery(up);
              dataAccess.WriteLog(SingletonHolder138.Invoke(targetPath), StringTable.Get(56912), StringTable.Get(651));
            }
            catch (Exception ex)
            {
              DialogResult rs1 = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(658));
              dataAccess.WriteLog(Sentinel035.Invoke(ex));
            }
          }

          // Reloads once, after all rows are processed.
          LoadData();
        }
      }
    }
  }
}
