/*
 * Collects an amount, a description, a date and a code in a form, then writes them to the database
 * through DataAccess when the submit button is pressed. InitializeComponent builds the controls,
 * lays them out and attaches the Load, Click, TextChanged and KeyPress handlers. The amount box
 * rewrites its own text while the user types, and isAmountFormatted decides which branch its
 * TextChanged handler takes. On submit, ValidateInput has to return its marker string before the
 * SQL text is built from the inputs and run. On load, LoadData runs a query with the code box
 * text.
 */
using System;
using Npgsql;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App
{
  public sealed class RecordEntryForm : OfficeForm
  {
    private System.ComponentModel.IContainer components;
    private LabelX titleLabel;
    private Timer refreshTimer;
    private GroupPanel filterPanel;
    private LabelX startLabel;
    private LabelX endLabel;
    private LabelX hintLabel;
    private ButtonX submitButton;
    private LabelX nameLabel;
    public TextBoxX codeTextBox;
    public DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput;
    public TextBoxX amountTextBox;
    public TextBoxX descriptionTextBox;
    /// <summary>
    /// Created in the constructor before InitializeComponent runs. submitButton_Click and LoadData
    /// both use it to run statements, and submitButton_Click also uses it to log errors.
    /// </summary>
    private DataAccess dataAccess;
    /// <summary>
    /// Starts from a constant in the constructor and is reassigned on every pass of
    /// amountTextBox_TextChanged that does not return early.
    /// </summary>
    public bool isAmountFormatted;

    public RecordEntryForm()
    {
      this.components = null;
      dataAccess = new DataAccess();

      isAmountFormatted = Constants.Get(140876) != 0;
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      // When disposing is true, the container is disposed only if it is not null. When disposing
      // is false, a constant decides whether it is disposed.
      if ((!disposing ? Constants.Get(140152) : (this.components == null ? 1 : 0)) == 0)
      {
        Sentinel040.Invoke(this.components);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its position, size, style and text, attaches the handlers and
    /// adds the controls to the form. startLabel and endLabel are added to filterPanel instead of
    /// to the form.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = Sentinel104.Call();
      this.dateInput = SingletonHolder130.Call();
      this.titleLabel = Sentinel028.Call();
      this.refreshTimer = Sentinel076.Call(this.components);
      this.filterPanel = BasaltHolder.Call();
      this.startLabel = Sentinel028.Call();
      this.endLabel = Sentinel028.Call();
      this.hintLabel = Sentinel028.Call();
      this.submitButton = StaticHolder124.Call();
      this.amountTextBox = SingletonHolder120.Call();
      this.descriptionTextBox = SingletonHolder120.Call();
      this.nameLabel = Sentinel028.Call();
      this.codeTextBox = SingletonHolder120.Call();
      SingletonHolder139.Invoke(this.dateInput);
      LumenHolder.Invoke(this.filterPanel);
      LumenHolder.Call(this);
      InstanceHolder111.Invoke(InstanceHolder061.Invoke(this.dateInput), StringTable.Get(886));
      CornerSetter.Invoke(InstanceHolder061.Invoke(this.dateInput), (DevComponents.DotNetBar.eCornerType)Constants.Get(140156));
      QuarryHolder.Invoke(Sentinel133.Invoke(this.dateInput), (DevComponents.DotNetBar.eShortcut)Constants.Get(140160));
      HeathHolder.Invoke(Sentinel133.Invoke(this.dateInput), Constants.Get(140164) != 0);
      SingletonHolder041.Invoke(this.dateInput, StringTable.Get(933));
      SingletonHolder059.Invoke(this.dateInput, (DevComponents.Editors.eDateTimePickerFormat)Constants.Get(140168));
      InstanceHolder132.Invoke(this.dateInput, Constants.Get(140172) != 0);
      StaticHolder117.Invoke(this.dateInput, new System.Drawing.Point(Constants.Get(140176), Constants.Get(140180)));
      InstanceHolder093.Invoke(StaticHolder26.Invoke(this.dateInput), new System.DateTime[Constants.Get(140184)]);
      CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(140188));
      Sentinel108.Invoke(StaticHolder26.Invoke(this.dateInput), new System.Drawing.Size(Constants.Get(140192), Constants.Get(140196)));
      CalendarEnabledHost.Invoke(StaticHolder26.Invoke(this.dateInput), Constants.Get(140200) != 0);
      InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140204));
      InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), Constants.Get(140208));
      Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140212));
      InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(140216));
      ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140220));
      StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), Constants.Get(140224));
      CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(140228));
      NettleHolder.Invoke(StaticHolder26.Invoke(this.dateInput), new System.DateTime(Constants.Get(140232), Constants.Get(140236), Constants.Get(140240), Constants.Get(140244), Constants.Get(140248), Constants.Get(140252), Constants.Get(140256)));
      BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(this.dateInput), new System.DateTime[Constants.Get(140260)]);
      BlackoutHost.Invoke(StaticHolder26.Invoke(this.dateInput), new System.DateTime[Constants.Get(140264)]);
      InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140268));
      InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.dateInput)), Constants.Get(140272));
      Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140276));
      CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.dateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(140280));
      SingletonHolder071.Invoke(StaticHolder26.Invoke(this.dateInput), Constants.Get(140284) != 0);
      StaticHolder55.Invoke(StaticHolder26.Invoke(this.dateInput), new System.DayOfWeek[Constants.Get(140288)]);
      YewHolder.Invoke(this.dateInput, StringTable.Get(954));
      SizeSetter.Invoke(this.dateInput, new System.Drawing.Size(Constants.Get(140292), Constants.Get(140296)));
      InstanceHolder098.Invoke(this.dateInput, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(140300));
      Sentinel007.Invoke(this.dateInput, Constants.Get(140304));
      CornerSetter.Invoke(StaticHolder2.Invoke(this.titleLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140308));
      StaticHolder117.Invoke(this.titleLabel, new System.Drawing.Point(Constants.Get(140312), Constants.Get(140316)));
      YewHolder.Invoke(this.titleLabel, StringTable.Get(1055));
      SizeSetter.Invoke(this.titleLabel, new System.Drawing.Size(Constants.Get(140320), Constants.Get(140324)));
      Sentinel007.Invoke(this.titleLabel, Constants.Get(140328));
      TextSetter.Invoke(this.titleLabel, StringTable.Get(1070));
      InstanceHolder113.Invoke(this.refreshTimer, Constants.Get(140332) != 0);
      InstanceHolder047.Invoke(this.filterPanel, StaticHolder53.Call());
      StaticHolder39.Invoke(this.filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(140336));
      ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.startLabel);
      ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.endLabel);
      GroveHolder.Invoke(this.filterPanel, (System.Windows.Forms.DockStyle)Constants.Get(140340));
      StaticHolder117.Invoke(this.filterPanel, new System.Drawing.Point(Constants.Get(140344), Constants.Get(140348)));
      YewHolder.Invoke(this.filterPanel, StringTable.Get(693));
      SizeSetter.Invoke(this.filterPanel, new System.Drawing.Size(Constants.Get(140352), Constants.Get(140356)));
      InstanceHolder133.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140360));
      InstanceHolder024.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140364));
      Sentinel090.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140368));
      InstanceHolder135.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(140372));
      BorderWidthSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140376));
      Sentinel136.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140380));
      InstanceHolder110.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(140384));
      Sentinel114.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140388));
      StaticHolder28.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(140392));
      PaddingSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140396));
      InstanceHolder126.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(140400));
      StaticHolder7.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140404));
      ShadowSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(140408));
      CornerSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140412));
      TextAlignmentSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(140416));
      TextColorSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(140420));
      TextAlignSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(140424));
      CornerSetter.Invoke(CornerAccessor.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140428));
      CornerSetter.Invoke(InstanceHolder074.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140432));
      Sentinel007.Invoke(this.filterPanel, Constants.Get(140436));
      FontSetter.Invoke(this.startLabel, Sentinel097.Call());
      CornerSetter.Invoke(StaticHolder2.Invoke(this.startLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140440));
      GroveHolder.Invoke(this.startLabel, (System.Windows.Forms.DockStyle)Constants.Get(140444));
      Sentinel056.Invoke(this.startLabel, InstanceHolder103.Call());
      StaticHolder117.Invoke(this.startLabel, new System.Drawing.Point(Constants.Get(140448), Constants.Get(140452)));
      YewHolder.Invoke(this.startLabel, StringTable.Get(969));
      SizeSetter.Invoke(this.startLabel, new System.Drawing.Size(Constants.Get(140456), Constants.Get(140460)));
      Sentinel007.Invoke(this.startLabel, Constants.Get(140464));
      FontSetter.Invoke(this.endLabel, Sentinel097.Call());
      CornerSetter.Invoke(StaticHolder2.Invoke(this.endLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140468));
      GroveHolder.Invoke(this.endLabel, (System.Windows.Forms.DockStyle)Constants.Get(140472));
      Sentinel056.Invoke(this.endLabel, SingletonHolder064.Call());
      StaticHolder117.Invoke(this.endLabel, new System.Drawing.Point(Constants.Get(140476), Constants.Get(140480)));
      YewHolder.Invoke(this.endLabel, StringTable.Get(996));
      SizeSetter.Invoke(this.endLabel, new System.Drawing.Size(Constants.Get(140484), Constants.Get(140488)));
      Sentinel007.Invoke(this.endLabel, Constants.Get(140492));
      CornerSetter.Invoke(StaticHolder2.Invoke(this.hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140496));
      StaticHolder117.Invoke(this.hintLabel, new System.Drawing.Point(Constants.Get(140500), Constants.Get(140504)));
      YewHolder.Invoke(this.hintLabel, StringTable.Get(1025));
      SizeSetter.Invoke(this.hintLabel, new System.Drawing.Size(Constants.Get(140508), Constants.Get(140512)));
      Sentinel007.Invoke(this.hintLabel, Constants.Get(140516));
      TextSetter.Invoke(this.hintLabel, StringTable.Get(1040));
      StaticHolder83.Invoke(this.submitButton, (System.Windows.Forms.AccessibleRole)Constants.Get(140520));
      StaticHolder103.Invoke(this.submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(140524));
      StaticHolder117.Invoke(this.submitButton, new System.Drawing.Point(Constants.Get(140528), Constants.Get(140532)));
      YewHolder.Invoke(this.submitButton, StringTable.Get(1198));
      SizeSetter.Invoke(this.submitButton, new System.Drawing.Size(Constants.Get(140536), Constants.Get(140540)));
      InstanceHolder098.Invoke(this.submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(140544));
      Sentinel007.Invoke(this.submitButton, Constants.Get(140548));
      TextSetter.Invoke(this.submitButton, StringTable.Get(2419));
      SingletonHolder132.Invoke(this.submitButton, new System.EventHandler(this.submitButton_Click));
      InstanceHolder111.Invoke(NovaHolder.Invoke(this.amountTextBox), StringTable.Get(1085));
      CornerSetter.Invoke(NovaHolder.Invoke(this.amountTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(140552));
      StaticHolder117.Invoke(this.amountTextBox, new System.Drawing.Point(Constants.Get(140556), Constants.Get(140560)));
      YewHolder.Invoke(this.amountTextBox, StringTable.Get(1112));
      SizeSetter.Invoke(this.amountTextBox, new System.Drawing.Size(Constants.Get(140564), Constants.Get(140568)));
      Sentinel007.Invoke(this.amountTextBox, Constants.Get(140572));
      Sentinel064.Invoke(this.amountTextBox, new System.EventHandler(this.amountTextBox_TextChanged));
      KeyPressBinder.Invoke(this.amountTextBox, new System.Windows.Forms.KeyPressEventHandler(this.amountTextBox_KeyPress));
      InstanceHolder111.Invoke(NovaHolder.Invoke(this.descriptionTextBox), StringTable.Get(1085));
      CornerSetter.Invoke(NovaHolder.Invoke(this.descriptionTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(140576));
      StaticHolder117.Invoke(this.descriptionTextBox, new System.Drawing.Point(Constants.Get(140580), Constants.Get(140584)));
      YewHolder.Invoke(this.descriptionTextBox, StringTable.Get(1131));
      SizeSetter.Invoke(this.descriptionTextBox, new System.Drawing.Size(Constants.Get(140588), Constants.Get(140592)));
      Sentinel007.Invoke(this.descriptionTextBox, Constants.Get(140596));
      CornerSetter.Invoke(StaticHolder2.Invoke(this.nameLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(140600));
      StaticHolder117.Invoke(this.nameLabel, new System.Drawing.Point(Constants.Get(140604), Constants.Get(140608)));
      YewHolder.Invoke(this.nameLabel, StringTable.Get(1244));
      SizeSetter.Invoke(this.nameLabel, new System.Drawing.Size(Constants.Get(140612), Constants.Get(140616)));
      Sentinel007.Invoke(this.nameLabel, Constants.Get(140620));
      TextSetter.Invoke(this.nameLabel, StringTable.Get(1259));
      InstanceHolder111.Invoke(NovaHolder.Invoke(this.codeTextBox), StringTable.Get(1085));
      CornerSetter.Invoke(NovaHolder.Invoke(this.codeTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(140624));
      StaticHolder117.Invoke(this.codeTextBox, new System.Drawing.Point(Constants.Get(140628), Constants.Get(140632)));
      YewHolder.Invoke(this.codeTextBox, StringTable.Get(2426));
      SizeSetter.Invoke(this.codeTextBox, new System.Drawing.Size(Constants.Get(140636), Constants.Get(140640)));
      Sentinel007.Invoke(this.codeTextBox, Constants.Get(140644));
      CoralHolder.Invoke(this.codeTextBox, Constants.Get(140648) != 0);
      UplandHolder.Call(this, new System.Drawing.Size(Constants.Get(140652), Constants.Get(140656)));
      ControlAdder.Invoke(Sentinel029.Call(this), this.codeTextBox);
      ControlAdder.Invoke(Sentinel029.Call(this), this.dateInput);
      ControlAdder.Invoke(Sentinel029.Call(this), this.titleLabel);
      ControlAdder.Invoke(Sentinel029.Call(this), this.filterPanel);
      ControlAdder.Invoke(Sentinel029.Call(this), this.hintLabel);
      ControlAdder.Invoke(Sentinel029.Call(this), this.submitButton);
      ControlAdder.Invoke(Sentinel029.Call(this), this.amountTextBox);
      ControlAdder.Invoke(Sentinel029.Call(this), this.descriptionTextBox);
      ControlAdder.Invoke(Sentinel029.Call(this), this.nameLabel);
      Sentinel113.Invoke(this, Constants.Get(140660) != 0);
      FormBorderSetter.Call(this, (System.Windows.Forms.FormBorderStyle)Constants.Get(140664));
      MaximizeBoxSetter.Call(this, Constants.Get(140668) != 0);
      YewHolder.Call(this, StringTable.Get(96398));
      InstanceHolder045.Call(this, (System.Windows.Forms.FormStartPosition)Constants.Get(140672));
      TextSetter.Invoke(this, StringTable.Get(96417));
      CitrineHolder.Call(this, new System.EventHandler(this.RecordEntryForm_Load));
      InstanceHolder041.Invoke(this.dateInput);
      InstanceHolder026.Invoke(this.filterPanel, Constants.Get(140676) != 0);
      InstanceHolder026.Call(this, Constants.Get(140680) != 0);
    }

    private void amountTextBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        double result;
        // Each branch reassigns isAmountFormatted before it changes the box's text. The
        // TextChanged event raised by that change therefore runs with the new flag value.
        bool cond = (isAmountFormatted ? 1 : 0) == Constants.Get(140684);
        if (!cond)
        {
          string text = Sentinel110.Invoke(this.amountTextBox);
          // Returns here when the text check fails, which leaves both the flag and the text as
          // they were.
          cond = (BayHolder.Call(text) ? 1 : 0) == Constants.Get(140688);
          if (!cond)
          {
            return;
          }
          int dot = SingletonHolder095.Invoke(text, (char)Constants.Get(140692));
          cond = (dot == Constants.Get(140696) ? 1 : 0) == Constants.Get(140700);
          if (cond)
          {
            string decimals = Sentinel034.Invoke(text, dot + Constants.Get(140704), Constants.Get(140708));
          }
          string current = Sentinel110.Invoke(this.amountTextBox);
          char[] chrs = new char[Constants.Get(140712)];
          chrs[Constants.Get(140716)] = (char)Constants.Get(140720);
          // Passes the current text and the one-character array chrs through a string helper, then
          // converts the result to a double. That value is written back using a format pattern
          // taken from the string table.
          result = StaticHolder130.Call(SingletonHolder083.Invoke(current, chrs));
          isAmountFormatted = Constants.Get(140724) != 0;
          TextSetter.Invoke(this.amountTextBox, Sentinel141.Call(ref result, StringTable.Get(1322)));
        }
        else
        {
          isAmountFormatted = Constants.Get(140728) != 0;
          InstanceHolder137.Invoke(this.amountTextBox, Sentinel017.Invoke(this.amountTextBox), Constants.Get(140732));
        }
      }
      catch (Exception ex)
      {
        // Conversion and formatting errors are shown in a message box and are not propagated out
        // of the event.
        DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
      }
    }

    private void amountTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      char oChar = (char)Constants.Get(140736);
      // Two helpers classify the typed character, and the rest of the handler runs only when that
      // test passes.
      bool cond = (Sentinel049.Call(Sentinel070.Invoke(e)) ? Constants.Get(140744) : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(140740) ? 1 : 0)) != 0;
      if (cond)
      {
        // For the character oChar, searches the box's current text. Depending on the result, the
        // handler either returns without touching the event or shows a message and sets a flag on
        // the event args.
        cond = (Sentinel070.Invoke(e) != oChar ? Constants.Get(140756) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(this.amountTextBox), Sentinel050.Call(ref oChar)) == Constants.Get(140748) ? 1 : 0) == Constants.Get(140752) ? 1 : 0)) != 0;
        if (!cond)
        {
          return;
        }
        DialogResult dialogResult = Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (MessageBoxButtons)Constants.Get(140760));
        LichenHolder.Invoke(e, Constants.Get(140764) != 0);
      }
    }

    private string ValidateInput()
    {
      // Adds one message for each empty field, amount first and then description.
      string text = "";
      bool cond = (EmptyChecker.Call(Sentinel110.Invoke(this.amountTextBox), "") ? 1 : 0) == Constants.Get(140768);
      if (!cond)
      {
        text = TextJoiner.Call(text, StringTable.Get(1430));
      }
      cond = (EmptyChecker.Call(Sentinel110.Invoke(this.descriptionTextBox), "") ? 1 : 0) == Constants.Get(140772);
      if (!cond)
      {
        text = TextJoiner.Call(text, StringTable.Get(1493));
      }
      // The length of the collected text, compared against a constant, decides whether the
      // messages or the marker StringTable.Get(1558) is returned. submitButton_Click checks for
      // that same marker.
      cond = (Sentinel078.Invoke(text) > Constants.Get(140776) ? 1 : 0) == Constants.Get(140780);
      if (!cond)
      {
        return text;
      }
      return StringTable.Get(1558);
    }

    private void submitButton_Click(object sender, EventArgs e)
    {
      string text = this.ValidateInput();

      // Any result other than the marker is shown as a list of problems, and nothing is written.
      if (!((StringComparer.Call(text, StringTable.Get(1558)) ? 1 : 0) == Constants.Get(140784)))
      {
        DialogResult dialogResult = StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), text), StringTable.Get(1604), (MessageBoxButtons)Constants.Get(140788), (MessageBoxIcon)Constants.Get(140792));
      }
      else
      {
        try
        {
          string amount = Sentinel110.Invoke(this.amountTextBox);

          double value;
          string sqldk;
          char[] chrs = new char[Constants.Get(140796)];
          chrs[Constants.Get(140800)] = (char)Constants.Get(140804);
          // Converts the amount with the same helpers that amountTextBox_TextChanged uses.
          value = StaticHolder130.Call(SingletonHolder083.Invoke(amount, chrs));
          object[] parts = new object[Constants.Get(140808)];
          parts[Constants.Get(140812)] = StringTable.Get(96432);
          // Doubles single quotes in the description, and later in the code, so that each quote
          // the user typed appears twice in the SQL text.
          parts[Constants.Get(140816)] = Sentinel110.Invoke(this.descriptionTextBox).Replace("'", "''");
          parts[Constants.Get(140820)] = StringTable.Get(96481);
          parts[Constants.Get(140824)] = ThistleHolder.Call(ref value);
          parts[Constants.Get(140828)] = StringTable.Get(96506);
          parts[Constants.Get(140832)] = InstanceHolder049.Invoke(this.dateInput);
          parts[Constants.Get(140836)] = StringTable.Get(1740);
          sqldk = SingletonHolder052.Call(parts);
          string str = sqldk;

          // Extends the first statement with the current time, formatted by a string-table
          // pattern, and with the code box text.
          string[] pieces = new string[Constants.Get(140840)];
          pieces[Constants.Get(140844)] = str;
          pieces[Constants.Get(140848)] = StringTable.Get(2301);
          int index = Constants.Get(140852);
          DateTime now = InstanceHolder065.Call();
          pieces[index] = SingletonHolder093.Call(ref now, StringTable.Get(1752));
          pieces[Constants.Get(140856)] = StringTable.Get(96525);
          pieces[Constants.Get(140860)] = Sentinel110.Invoke(this.codeTextBox).Replace("'", "''");
          pieces[Constants.Get(140864)] = StringTable.Get(648);
          sqldk = LineJoiner.Call(pieces);
          // On success, endLabel's text is replaced and SingletonHolder116 is called on the form.
          // A failure is shown to the user and also passed to dataAccess.LogError.
          this.dataAccess.ExecuteNonQuery(sqldk);
          TextSetter.Invoke(this.endLabel, StringTable.Get(2355));
          SingletonHolder116.Call(this);
        }
        catch (Exception ex)
        {
          DialogResult dialogResult = Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(2388));
          this.dataAccess.LogError(Sentinel035.Invoke(ex));
        }
      }
    }

    private void LoadData()
    {
      try
      {
        // Runs a reader query built from the code box text with its quotes doubled, passing
        // dateInput as well. Any exception is caught and ignored.
        NpgsqlDataReader r = this.dataAccess.ExecuteReader(StaticHolder25.Call(StringTable.Get(96554), Sentinel110.Invoke(this.codeTextBox).Replace("'", "''"), StringTable.Get(648)), this.dateInput, Constants.Get(140868));
      }
      catch (Exception)
      {
      }
    }

    private void RecordEntryForm_Load(object sender, EventArgs e)
    {
      // Whether LoadData runs depends on comparing the code box text with the empty string against
      // a constant.
      if (!((StringComparer.Call(Sentinel110.Invoke(this.codeTextBox), "") ? 1 : 0) == Constants.Get(140872)))
      {
        LoadData();
      }
    }
  }
}
