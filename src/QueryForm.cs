/*
 * A data-entry form that loads a list of tables for the text in CodeBox into TableComboBox when
 * the form loads. It then checks and reformats four numeric value boxes and a result box as the
 * user types, and on submit runs one database statement built from those numbers and the escaped
 * text of FirstValueBox and CodeBox. Each value box has a key-press handler and a format handler.
 * Four shared option flags decide which branch each format handler takes. ValidateInput and
 * submitButton_Click share one string-table entry as the "no errors" marker. All SQL goes through
 * the single DataAccess instance made in the constructor.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace App {
  public sealed class QueryForm : DevComponents.DotNetBar.OfficeForm {
    private System.ComponentModel.IContainer components;
    private DevComponents.DotNetBar.LabelX startLabel;
    /// <summary>
    /// The input controls and option flags are public fields, so code outside the form can read or
    /// replace them directly.
    /// </summary>
    public DevComponents.DotNetBar.Controls.TextBoxX CodeBox;
    private DevComponents.DotNetBar.LabelX endLabel;
    public DevComponents.DotNetBar.Controls.ComboBoxEx TableComboBox;
    /// <summary>
    /// The timer is created inside the components container. Only one boolean setting is applied to
    /// it, and no handler is attached to it here.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer;
    private DevComponents.DotNetBar.LabelX captionLabel;
    public DevComponents.DotNetBar.Controls.TextBoxX FirstValueBox;
    public DevComponents.DotNetBar.Controls.TextBoxX SecondValueBox;
    public DevComponents.DotNetBar.Controls.TextBoxX ThirdValueBox;
    private DevComponents.DotNetBar.ButtonX submitButton;
    public DevComponents.DotNetBar.Controls.TextBoxX FourthValueBox;
    private DevComponents.DotNetBar.LabelX hintLabel;
    private DevComponents.DotNetBar.LabelX unitLabel;
    private DevComponents.DotNetBar.LabelX noteLabel;
    /// <summary>
    /// Only startLabel and endLabel are placed inside this panel; every other control is added
    /// straight to the form.
    /// </summary>
    private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
    private DevComponents.DotNetBar.LabelX titleLabel;
    private DevComponents.DotNetBar.LabelX footerLabel;
    public DevComponents.DotNetBar.Controls.TextBoxX ResultBox;
    /// <summary>
    /// LoadTableList reads through this instance, and submitButton_Click runs its statement and
    /// writes its failure log through it.
    /// </summary>
    private DataAccess dataAccess;
    /// <summary>
    /// Each flag gates one format handler, and they do not follow box order: FirstOption goes with
    /// ResultBox, SecondOption with ThirdValueBox, ThirdOption with FourthValueBox, and
    /// FourthOption with SecondValueBox. Each handler reassigns its own flag.
    /// </summary>
    public bool FirstOption;
    public bool SecondOption;
    public bool ThirdOption;
    public bool FourthOption;
    public QueryForm() {
      components = null;
      dataAccess = new DataAccess();
      // The flags are set before InitializeComponent attaches the handlers, so any handler fired
      // during setup already sees them assigned.
      FirstOption = Constants.Get(73500) != 0;
      SecondOption = Constants.Get(73504) != 0;
      ThirdOption = Constants.Get(73508) != 0;
      FourthOption = Constants.Get(73512) != 0;
      InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
      // When disposing is true, this reduces to "components is not null", and only then is
      // components passed to Sentinel040. When disposing is false, the branch depends only on the
      // constant.
      if ((!disposing ? Constants.Get(72412) : components == null ? 1 : 0) == 0) {
        Sentinel040.Apply(components);
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Every control is created first, then configured between the LumenHolder calls on the panel
    /// and form and the closing InstanceHolder026 calls, and only then added. New setup should stay
    /// inside that bracket.
    /// </summary>
    private void InitializeComponent() {
      components = Sentinel104.Invoke();
      startLabel = Sentinel028.Invoke();
      CodeBox = SingletonHolder120.Invoke();
      endLabel = Sentinel028.Invoke();
      TableComboBox = ComboBoxFactory.Invoke();
      refreshTimer = Sentinel076.Invoke(components);
      captionLabel = Sentinel028.Invoke();
      FirstValueBox = SingletonHolder120.Invoke();
      SecondValueBox = SingletonHolder120.Invoke();
      ThirdValueBox = SingletonHolder120.Invoke();
      submitButton = StaticHolder124.Invoke();
      FourthValueBox = SingletonHolder120.Invoke();
      hintLabel = Sentinel028.Invoke();
      unitLabel = Sentinel028.Invoke();
      noteLabel = Sentinel028.Invoke();
      filterPanel = BasaltHolder.Invoke();
      titleLabel = Sentinel028.Invoke();
      footerLabel = Sentinel028.Invoke();
      ResultBox = SingletonHolder120.Invoke();
      LumenHolder.Apply(filterPanel);
      LumenHolder.Invoke(this);
      FontSetter.Apply(startLabel, Sentinel097.Invoke());
      CornerSetter.Apply(StaticHolder2.Apply(startLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72416));
      GroveHolder.Apply(startLabel, (System.Windows.Forms.DockStyle)Constants.Get(72420));
      Sentinel056.Apply(startLabel, InstanceHolder103.Invoke());
      StaticHolder117.Apply(startLabel, new System.Drawing.Point(Constants.Get(72424), Constants.Get(72428)));
      YewHolder.Apply(startLabel, StringTable.Get(969));
      SizeSetter.Apply(startLabel, new System.Drawing.Size(Constants.Get(72432), Constants.Get(72436)));
      Sentinel007.Apply(startLabel, Constants.Get(72440));
      InstanceHolder111.Apply(NovaHolder.Apply(CodeBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(CodeBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72444));
      StaticHolder117.Apply(CodeBox, new System.Drawing.Point(Constants.Get(72448), Constants.Get(72452)));
      YewHolder.Apply(CodeBox, StringTable.Get(2426));
      SizeSetter.Apply(CodeBox, new System.Drawing.Size(Constants.Get(72456), Constants.Get(72460)));
      Sentinel007.Apply(CodeBox, Constants.Get(72464));
      CoralHolder.Apply(CodeBox, Constants.Get(72468) != 0);
      FontSetter.Apply(endLabel, Sentinel097.Invoke());
      CornerSetter.Apply(StaticHolder2.Apply(endLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72472));
      GroveHolder.Apply(endLabel, (System.Windows.Forms.DockStyle)Constants.Get(72476));
      Sentinel056.Apply(endLabel, SingletonHolder064.Invoke());
      StaticHolder117.Apply(endLabel, new System.Drawing.Point(Constants.Get(72480), Constants.Get(72484)));
      YewHolder.Apply(endLabel, StringTable.Get(996));
      SizeSetter.Apply(endLabel, new System.Drawing.Size(Constants.Get(72488), Constants.Get(72492)));
      Sentinel007.Apply(endLabel, Constants.Get(72496));
      MesaHolder.Apply(TableComboBox, StringTable.Get(5162));
      HollowHolder.Apply(TableComboBox, (System.Windows.Forms.DrawMode)Constants.Get(72500));
      DropDownStyleSetter.Apply(TableComboBox, (System.Windows.Forms.ComboBoxStyle)Constants.Get(72504));
      RidgeHolder.Apply(TableComboBox, Constants.Get(72508) != 0);
      StaticHolder66.Apply(TableComboBox, Constants.Get(72512));
      StaticHolder117.Apply(TableComboBox, new System.Drawing.Point(Constants.Get(72516), Constants.Get(72520)));
      YewHolder.Apply(TableComboBox, StringTable.Get(5513));
      SizeSetter.Apply(TableComboBox, new System.Drawing.Size(Constants.Get(72524), Constants.Get(72528)));
      StaticHolder136.Apply(TableComboBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(72532));
      Sentinel007.Apply(TableComboBox, Constants.Get(72536));
      InstanceHolder113.Apply(refreshTimer, Constants.Get(72540) != 0);
      CornerSetter.Apply(StaticHolder2.Apply(captionLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72544));
      StaticHolder117.Apply(captionLabel, new System.Drawing.Point(Constants.Get(72548), Constants.Get(72552)));
      YewHolder.Apply(captionLabel, StringTable.Get(5608));
      SizeSetter.Apply(captionLabel, new System.Drawing.Size(Constants.Get(72556), Constants.Get(72560)));
      Sentinel007.Apply(captionLabel, Constants.Get(72564));
      TextSetter.Apply(captionLabel, StringTable.Get(32305));
      InstanceHolder111.Apply(NovaHolder.Apply(FirstValueBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(FirstValueBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72568));
      StaticHolder117.Apply(FirstValueBox, new System.Drawing.Point(Constants.Get(72572), Constants.Get(72576)));
      YewHolder.Apply(FirstValueBox, StringTable.Get(5642));
      SizeSetter.Apply(FirstValueBox, new System.Drawing.Size(Constants.Get(72580), Constants.Get(72584)));
      Sentinel007.Apply(FirstValueBox, Constants.Get(72588));
      KeyPressBinder.Apply(FirstValueBox, new System.Windows.Forms.KeyPressEventHandler(FirstValueBox_KeyPress));
      InstanceHolder111.Apply(NovaHolder.Apply(SecondValueBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(SecondValueBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72592));
      StaticHolder117.Apply(SecondValueBox, new System.Drawing.Point(Constants.Get(72596), Constants.Get(72600)));
      YewHolder.Apply(SecondValueBox, StringTable.Get(5667));
      SizeSetter.Apply(SecondValueBox, new System.Drawing.Size(Constants.Get(72604), Constants.Get(72608)));
      Sentinel007.Apply(SecondValueBox, Constants.Get(72612));
      Sentinel064.Apply(SecondValueBox, new System.EventHandler(FormatSecondValueBox));
      KeyPressBinder.Apply(SecondValueBox, new System.Windows.Forms.KeyPressEventHandler(SecondValueBox_KeyPress));
      InstanceHolder111.Apply(NovaHolder.Apply(ThirdValueBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(ThirdValueBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72616));
      StaticHolder117.Apply(ThirdValueBox, new System.Drawing.Point(Constants.Get(72620), Constants.Get(72624)));
      YewHolder.Apply(ThirdValueBox, StringTable.Get(5684));
      SizeSetter.Apply(ThirdValueBox, new System.Drawing.Size(Constants.Get(72628), Constants.Get(72632)));
      Sentinel007.Apply(ThirdValueBox, Constants.Get(72636));
      Sentinel064.Apply(ThirdValueBox, new System.EventHandler(FormatThirdValueBox));
      KeyPressBinder.Apply(ThirdValueBox, new System.Windows.Forms.KeyPressEventHandler(ThirdValueBox_KeyPress));
      StaticHolder83.Apply(submitButton, (System.Windows.Forms.AccessibleRole)Constants.Get(72640));
      StaticHolder103.Apply(submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(72644));
      StaticHolder117.Apply(submitButton, new System.Drawing.Point(Constants.Get(72648), Constants.Get(72652)));
      YewHolder.Apply(submitButton, StringTable.Get(1198));
      SizeSetter.Apply(submitButton, new System.Drawing.Size(Constants.Get(72656), Constants.Get(72660)));
      InstanceHolder098.Apply(submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(72664));
      Sentinel007.Apply(submitButton, Constants.Get(72668));
      TextSetter.Apply(submitButton, StringTable.Get(2419));
      SingletonHolder132.Apply(submitButton, new System.EventHandler(submitButton_Click));
      InstanceHolder111.Apply(NovaHolder.Apply(FourthValueBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(FourthValueBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72672));
      StaticHolder117.Apply(FourthValueBox, new System.Drawing.Point(Constants.Get(72676), Constants.Get(72680)));
      YewHolder.Apply(FourthValueBox, StringTable.Get(5697));
      SizeSetter.Apply(FourthValueBox, new System.Drawing.Size(Constants.Get(72684), Constants.Get(72688)));
      Sentinel007.Apply(FourthValueBox, Constants.Get(72692));
      Sentinel064.Apply(FourthValueBox, new System.EventHandler(FormatFourthValueBox));
      KeyPressBinder.Apply(FourthValueBox, new System.Windows.Forms.KeyPressEventHandler(FourthValueBox_KeyPress));
      CornerSetter.Apply(StaticHolder2.Apply(hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72696));
      StaticHolder117.Apply(hintLabel, new System.Drawing.Point(Constants.Get(72700), Constants.Get(72704)));
      YewHolder.Apply(hintLabel, StringTable.Get(1025));
      SizeSetter.Apply(hintLabel, new System.Drawing.Size(Constants.Get(72708), Constants.Get(72712)));
      Sentinel007.Apply(hintLabel, Constants.Get(72716));
      TextSetter.Apply(hintLabel, StringTable.Get(5720));
      CornerSetter.Apply(StaticHolder2.Apply(unitLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72720));
      StaticHolder117.Apply(unitLabel, new System.Drawing.Point(Constants.Get(72724), Constants.Get(72728)));
      YewHolder.Apply(unitLabel, StringTable.Get(5192));
      SizeSetter.Apply(unitLabel, new System.Drawing.Size(Constants.Get(72732), Constants.Get(72736)));
      Sentinel007.Apply(unitLabel, Constants.Get(72740));
      TextSetter.Apply(unitLabel, StringTable.Get(5530));
      CornerSetter.Apply(StaticHolder2.Apply(noteLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72744));
      StaticHolder117.Apply(noteLabel, new System.Drawing.Point(Constants.Get(72748), Constants.Get(72752)));
      YewHolder.Apply(noteLabel, StringTable.Get(5539));
      SizeSetter.Apply(noteLabel, new System.Drawing.Size(Constants.Get(72756), Constants.Get(72760)));
      Sentinel007.Apply(noteLabel, Constants.Get(72764));
      TextSetter.Apply(noteLabel, StringTable.Get(5554));
      InstanceHolder047.Apply(filterPanel, StaticHolder53.Invoke());
      StaticHolder39.Apply(filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(72768));
      ControlAdder.Apply(Sentinel029.Apply(filterPanel), startLabel);
      ControlAdder.Apply(Sentinel029.Apply(filterPanel), endLabel);
      GroveHolder.Apply(filterPanel, (System.Windows.Forms.DockStyle)Constants.Get(72772));
      StaticHolder117.Apply(filterPanel, new System.Drawing.Point(Constants.Get(72776), Constants.Get(72780)));
      YewHolder.Apply(filterPanel, StringTable.Get(693));
      SizeSetter.Apply(filterPanel, new System.Drawing.Size(Constants.Get(72784), Constants.Get(72788)));
      InstanceHolder133.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(72792));
      InstanceHolder024.Apply(NookHolder.Apply(filterPanel), Constants.Get(72796));
      Sentinel090.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(72800));
      InstanceHolder135.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(72804));
      BorderWidthSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(72808));
      Sentinel136.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(72812));
      InstanceHolder110.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(72816));
      Sentinel114.Apply(NookHolder.Apply(filterPanel), Constants.Get(72820));
      StaticHolder28.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(72824));
      PaddingSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(72828));
      InstanceHolder126.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(72832));
      StaticHolder7.Apply(NookHolder.Apply(filterPanel), Constants.Get(72836));
      ShadowSetter.Apply(NookHolder.Apply(filterPanel), Constants.Get(72840));
      CornerSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72844));
      TextAlignmentSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(72848));
      TextColorSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(72852));
      TextAlignSetter.Apply(NookHolder.Apply(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(72856));
      CornerSetter.Apply(CornerAccessor.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72860));
      CornerSetter.Apply(InstanceHolder074.Apply(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72864));
      Sentinel007.Apply(filterPanel, Constants.Get(72868));
      CornerSetter.Apply(StaticHolder2.Apply(titleLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72872));
      StaticHolder117.Apply(titleLabel, new System.Drawing.Point(Constants.Get(72876), Constants.Get(72880)));
      YewHolder.Apply(titleLabel, StringTable.Get(1055));
      SizeSetter.Apply(titleLabel, new System.Drawing.Size(Constants.Get(72884), Constants.Get(72888)));
      Sentinel007.Apply(titleLabel, Constants.Get(72892));
      TextSetter.Apply(titleLabel, StringTable.Get(32286));
      CornerSetter.Apply(StaticHolder2.Apply(footerLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(72896));
      StaticHolder117.Apply(footerLabel, new System.Drawing.Point(Constants.Get(72900), Constants.Get(72904)));
      YewHolder.Apply(footerLabel, StringTable.Get(5572));
      SizeSetter.Apply(footerLabel, new System.Drawing.Size(Constants.Get(72908), Constants.Get(72912)));
      Sentinel007.Apply(footerLabel, Constants.Get(72916));
      TextSetter.Apply(footerLabel, StringTable.Get(5587));
      InstanceHolder111.Apply(NovaHolder.Apply(ResultBox), StringTable.Get(1085));
      CornerSetter.Apply(NovaHolder.Apply(ResultBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(72920));
      StaticHolder117.Apply(ResultBox, new System.Drawing.Point(Constants.Get(72924), Constants.Get(72928)));
      YewHolder.Apply(ResultBox, StringTable.Get(5739));
      SizeSetter.Apply(ResultBox, new System.Drawing.Size(Constants.Get(72932), Constants.Get(72936)));
      Sentinel007.Apply(ResultBox, Constants.Get(72940));
      Sentinel064.Apply(ResultBox, new System.EventHandler(FormatResultBox));
      KeyPressBinder.Apply(ResultBox, new System.Windows.Forms.KeyPressEventHandler(ResultBox_KeyPress));
      UplandHolder.Invoke(this, new System.Drawing.Size(Constants.Get(72944), Constants.Get(72948)));
      ControlAdder.Apply(Sentinel029.Invoke(this), CodeBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), TableComboBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), captionLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), FirstValueBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), SecondValueBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), ThirdValueBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), submitButton);
      ControlAdder.Apply(Sentinel029.Invoke(this), FourthValueBox);
      ControlAdder.Apply(Sentinel029.Invoke(this), hintLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), unitLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), noteLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), filterPanel);
      ControlAdder.Apply(Sentinel029.Invoke(this), titleLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), footerLabel);
      ControlAdder.Apply(Sentinel029.Invoke(this), ResultBox);
      FormBorderSetter.Invoke(this, (System.Windows.Forms.FormBorderStyle)Constants.Get(72952));
      MaximizeBoxSetter.Invoke(this, Constants.Get(72956) != 0);
      YewHolder.Invoke(this, StringTable.Get(58421));
      InstanceHolder045.Invoke(this, (System.Windows.Forms.FormStartPosition)Constants.Get(72960));
      TextSetter.Apply(this, StringTable.Get(405));
      CitrineHolder.Invoke(this, new System.EventHandler(QueryForm_Load));
      InstanceHolder026.Apply(filterPanel, Constants.Get(72964) != 0);
      InstanceHolder026.Invoke(this, Constants.Get(72968) != 0);
    }
    /// <summary>
    /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example it's
    /// becomes it''s. A null input is returned as null.
    /// </summary>
    private static string EscapeSql(string value) {
      return value == null ? value : value.Replace("'", "''");
    }
    private void LoadTableList() {
      try {
        // The statement is a string-table prefix, the escaped CodeBox text, then closing piece
        // 648, which submitButton_Click also uses to end its statement.
        string query = StaticHolder25.Invoke(StringTable.Get(58464), EscapeSql(Sentinel110.Apply(CodeBox)), StringTable.Get(648));
        DataTable table = dataAccess.GetTable(query);
        // The table is bound first, and the two member names and the constant are applied
        // afterward, so they refer to columns of the bound table.
        WrenHolder.Apply(TableComboBox, table);
        MesaHolder.Apply(TableComboBox, StringTable.Get(6215));
        SingletonHolder096.Apply(TableComboBox, StringTable.Get(6230));
        StaticHolder58.Apply(TableComboBox, Constants.Get(72972));
      }
      catch (System.Exception ex) {
        // Any failure, whether in the query or the binding, is reported with the exception passed
        // through Sentinel035 and string-table entry 6239.
        Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(6239));
      }
    }
    /// <summary>
    /// Attached at the end of InitializeComponent. The list is loaded only here, so changing
    /// CodeBox later does not reload it from this code.
    /// </summary>
    private void QueryForm_Load(object sender, System.EventArgs e) {
      LoadTableList();
    }
    /// <summary>
    /// Reformats ResultBox under FirstOption. When the flag differs from the constant, the text is
    /// checked by BayHolder and returned from early if that result differs from its constant.
    /// Otherwise the text is reread, trimmed of one configured character, parsed to a double, and
    /// written back with format string 1322. The other branch passes the box and Sentinel017 of it
    /// to InstanceHolder137.
    /// </summary>
    private void FormatResultBox(object sender, System.EventArgs e) {
      try {
        if ((FirstOption ? 1 : 0) != Constants.Get(72976)) {
          string text = Sentinel110.Apply(ResultBox);
          // This early return leaves FirstOption unchanged, so the next call takes the same branch
          // again.
          if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.Get(72980)) {
            return;
          }
          int index = SingletonHolder095.Apply(text, (char)Constants.Get(72984));
          if ((index == Constants.Get(72988) ? 1 : 0) == Constants.Get(72992)) {
            Sentinel034.Apply(text, index + Constants.Get(72996), Constants.Get(73000));
          }
          string current = Sentinel110.Apply(ResultBox);
          // The trim set is rebuilt on every call, with its size, slot and character all taken
          // from constants.
          char[] trimChars = new char[Constants.Get(73004)];
          trimChars[Constants.Get(73008)] = (char)Constants.Get(73012);
          double value = StaticHolder130.Invoke(SingletonHolder083.Apply(current, trimChars));
          // The flag is reassigned only after parsing has succeeded. If the parse throws, the
          // catch leaves the flag as it was and the box keeps its text.
          FirstOption = Constants.Get(73016) != 0;
          TextSetter.Apply(ResultBox, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
        }
        else {
          // In this branch the flag is reassigned from another constant, so successive calls can
          // alternate between the two branches depending on those constant values.
          FirstOption = Constants.Get(73020) != 0;
          InstanceHolder137.Apply(ResultBox, Sentinel017.Apply(ResultBox), Constants.Get(73024));
        }
      }
      catch (System.Exception ex) {
        // Errors from either branch are reported with entry 1337, which all four format handlers
        // share.
        Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
      }
    }
    /// <summary>
    /// Same steps as FormatResultBox, applied to ThirdValueBox and gated by SecondOption.
    /// </summary>
    private void FormatThirdValueBox(object sender, System.EventArgs e) {
      try {
        if ((SecondOption ? 1 : 0) != Constants.Get(73028)) {
          string text = Sentinel110.Apply(ThirdValueBox);
          if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.Get(73032)) {
            return;
          }
          int index = SingletonHolder095.Apply(text, (char)Constants.Get(73036));
          if ((index == Constants.Get(73040) ? 1 : 0) == Constants.Get(73044)) {
            Sentinel034.Apply(text, index + Constants.Get(73048), Constants.Get(73052));
          }
          string current = Sentinel110.Apply(ThirdValueBox);
          char[] trimChars = new char[Constants.Get(73056)];
          trimChars[Constants.Get(73060)] = (char)Constants.Get(73064);
          double value = StaticHolder130.Invoke(SingletonHolder083.Apply(current, trimChars));
          SecondOption = Constants.Get(73068) != 0;
          TextSetter.Apply(ThirdValueBox, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
        }
        else {
          SecondOption = Constants.Get(73072) != 0;
          InstanceHolder137.Apply(ThirdValueBox, Sentinel017.Apply(ThirdValueBox), Constants.Get(73076));
        }
      }
      catch (System.Exception ex) {
        Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
      }
    }
    /// <summary>
    /// Same steps as FormatResultBox, applied to FourthValueBox and gated by ThirdOption.
    /// </summary>
    private void FormatFourthValueBox(object sender, System.EventArgs e) {
      try {
        if ((ThirdOption ? 1 : 0) != Constants.Get(73080)) {
          string text = Sentinel110.Apply(FourthValueBox);
          if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.Get(73084)) {
            return;
          }
          int index = SingletonHolder095.Apply(text, (char)Constants.Get(73088));
          if ((index == Constants.Get(73092) ? 1 : 0) == Constants.Get(73096)) {
            Sentinel034.Apply(text, index + Constants.Get(73100), Constants.Get(73104));
          }
          string current = Sentinel110.Apply(FourthValueBox);
          char[] trimChars = new char[Constants.Get(73108)];
          trimChars[Constants.Get(73112)] = (char)Constants.Get(73116);
          double value = StaticHolder130.Invoke(SingletonHolder083.Apply(current, trimChars));
          ThirdOption = Constants.Get(73120) != 0;
          TextSetter.Apply(FourthValueBox, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
        }
        else {
          ThirdOption = Constants.Get(73124) != 0;
          InstanceHolder137.Apply(FourthValueBox, Sentinel017.Apply(FourthValueBox), Constants.Get(73128));
        }
      }
      catch (System.Exception ex) {
        Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
      }
    }
    /// <summary>
    /// Same steps as FormatResultBox, applied to SecondValueBox and gated by FourthOption.
    /// </summary>
    private void FormatSecondValueBox(object sender, System.EventArgs e) {
      try {
        if ((FourthOption ? 1 : 0) != Constants.Get(73132)) {
          string text = Sentinel110.Apply(SecondValueBox);
          if ((BayHolder.Invoke(text) ? 1 : 0) != Constants.Get(73136)) {
            return;
          }
          int index = SingletonHolder095.Apply(text, (char)Constants.Get(73140));
          if ((index == Constants.Get(73144) ? 1 : 0) == Constants.Get(73148)) {
            Sentinel034.Apply(text, index + Constants.Get(73152), Constants.Get(73156));
          }
          string current = Sentinel110.Apply(SecondValueBox);
          char[] trimChars = new char[Constants.Get(73160)];
          trimChars[Constants.Get(73164)] = (char)Constants.Get(73168);
          double value = StaticHolder130.Invoke(SingletonHolder083.Apply(current, trimChars));
          FourthOption = Constants.Get(73172) != 0;
          TextSetter.Apply(SecondValueBox, Sentinel141.Invoke(ref value, StringTable.Get(1322)));
        }
        else {
          FourthOption = Constants.Get(73176) != 0;
          InstanceHolder137.Apply(SecondValueBox, Sentinel017.Apply(SecondValueBox), Constants.Get(73180));
        }
      }
      catch (System.Exception ex) {
        Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(1337));
      }
    }
    /// <summary>
    /// Decides per keystroke whether to reject the typed character for ResultBox. A rejection shows
    /// a message and sets a flag on the event args through LichenHolder.
    /// </summary>
    private void ResultBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      char separator = (char)Constants.Get(73184);
      // If Sentinel049 accepts the typed character, the first test comes only from a constant.
      // Otherwise it is true when Sentinel087's result equals constant 73188.
      bool blocked = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(73192) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(73188) ? 1 : 0) != 0;
      if (blocked) {
        // For any character other than the separator, the outcome comes from a constant. For the
        // separator itself, it depends on whether InstanceHolder075 over the box's current text
        // and the separator matches constant 73196, compared against 73200.
        blocked = (Sentinel070.Apply(e) != separator ? Constants.Get(73204) : (InstanceHolder075.Apply(Sentinel110.Apply(ResultBox), Sentinel050.Invoke(ref separator)) == Constants.Get(73196) ? 1 : 0) == Constants.Get(73200) ? 1 : 0) != 0;
        if (!blocked) {
          return;
        }
        // Both the message text and caption come from entries 1384 and 1419, which all five
        // key-press handlers share.
        Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73208));
        LichenHolder.Apply(e, Constants.Get(73212) != 0);
      }
    }
    /// <summary>
    /// Same two-stage check as ResultBox_KeyPress, using ThirdValueBox's current text and its own
    /// constants.
    /// </summary>
    private void ThirdValueBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      char separator = (char)Constants.Get(73216);
      bool blocked = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(73224) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(73220) ? 1 : 0) != 0;
      if (blocked) {
        blocked = (Sentinel070.Apply(e) != separator ? Constants.Get(73236) : (InstanceHolder075.Apply(Sentinel110.Apply(ThirdValueBox), Sentinel050.Invoke(ref separator)) == Constants.Get(73228) ? 1 : 0) == Constants.Get(73232) ? 1 : 0) != 0;
        if (!blocked) {
          return;
        }
        Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73240));
        LichenHolder.Apply(e, Constants.Get(73244) != 0);
      }
    }
    /// <summary>
    /// Same two-stage check as ResultBox_KeyPress, using FourthValueBox's current text and its own
    /// constants.
    /// </summary>
    private void FourthValueBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      char separator = (char)Constants.Get(73248);
      bool blocked = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(73256) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(73252) ? 1 : 0) != 0;
      if (blocked) {
        blocked = (Sentinel070.Apply(e) != separator ? Constants.Get(73268) : (InstanceHolder075.Apply(Sentinel110.Apply(FourthValueBox), Sentinel050.Invoke(ref separator)) == Constants.Get(73260) ? 1 : 0) == Constants.Get(73264) ? 1 : 0) != 0;
        if (!blocked) {
          return;
        }
        Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73272));
        LichenHolder.Apply(e, Constants.Get(73276) != 0);
      }
    }
    /// <summary>
    /// Same two-stage check as ResultBox_KeyPress, using SecondValueBox's current text and its own
    /// constants.
    /// </summary>
    private void SecondValueBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      char separator = (char)Constants.Get(73280);
      bool blocked = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(73288) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(73284) ? 1 : 0) != 0;
      if (blocked) {
        blocked = (Sentinel070.Apply(e) != separator ? Constants.Get(73300) : (InstanceHolder075.Apply(Sentinel110.Apply(SecondValueBox), Sentinel050.Invoke(ref separator)) == Constants.Get(73292) ? 1 : 0) == Constants.Get(73296) ? 1 : 0) != 0;
        if (!blocked) {
          return;
        }
        Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73304));
        LichenHolder.Apply(e, Constants.Get(73308) != 0);
      }
    }
    /// <summary>
    /// Same two-stage check as ResultBox_KeyPress, using FirstValueBox's current text and its own
    /// constants.
    /// </summary>
    private void FirstValueBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      char separator = (char)Constants.Get(73312);
      bool blocked = (Sentinel049.Invoke(Sentinel070.Apply(e)) ? Constants.Get(73320) : (Sentinel087.Invoke(Sentinel070.Apply(e)) ? 1 : 0) == Constants.Get(73316) ? 1 : 0) != 0;
      if (blocked) {
        blocked = (Sentinel070.Apply(e) != separator ? Constants.Get(73332) : (InstanceHolder075.Apply(Sentinel110.Apply(FirstValueBox), Sentinel050.Invoke(ref separator)) == Constants.Get(73324) ? 1 : 0) == Constants.Get(73328) ? 1 : 0) != 0;
        if (!blocked) {
          return;
        }
        Sentinel067.Invoke(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73336));
        LichenHolder.Apply(e, Constants.Get(73340) != 0);
      }
    }
    /// <summary>
    /// Checks the five boxes in the order Fourth, Result, Third, Second, First, and appends one
    /// message to errors for each one whose EmptyChecker result differs from its constant. The
    /// messages therefore appear in that order, not in screen order.
    /// </summary>
    private string ValidateInput() {
      string errors = "";
      if ((EmptyChecker.Invoke(Sentinel110.Apply(FourthValueBox), "") ? 1 : 0) != Constants.Get(73344)) {
        errors = TextJoiner.Invoke(errors, StringTable.Get(5793));
      }
      if ((EmptyChecker.Invoke(Sentinel110.Apply(ResultBox), "") ? 1 : 0) != Constants.Get(73348)) {
        errors = TextJoiner.Invoke(errors, StringTable.Get(5860));
      }
      if ((EmptyChecker.Invoke(Sentinel110.Apply(ThirdValueBox), "") ? 1 : 0) != Constants.Get(73352)) {
        errors = TextJoiner.Invoke(errors, StringTable.Get(5941));
      }
      if ((EmptyChecker.Invoke(Sentinel110.Apply(SecondValueBox), "") ? 1 : 0) != Constants.Get(73356)) {
        errors = TextJoiner.Invoke(errors, StringTable.Get(32359));
      }
      if ((EmptyChecker.Invoke(Sentinel110.Apply(FirstValueBox), "") ? 1 : 0) != Constants.Get(73360)) {
        errors = TextJoiner.Invoke(errors, StringTable.Get(6103));
      }
      // Returns the accumulated text only when its length exceeds the constant. Otherwise it
      // returns entry 1558, the marker that submitButton_Click compares against, so both methods
      // must keep using the same entry.
      if ((Sentinel078.Apply(errors) > Constants.Get(73364) ? 1 : 0) != Constants.Get(73368)) {
        return errors;
      }
      else {
        return StringTable.Get(1558);
      }
    }
    /// <summary>
    /// Runs the statement only when ValidateInput returns the marker. Otherwise it shows entry 1563
    /// followed by the collected messages, and no values are parsed.
    /// </summary>
    private void submitButton_Click(object sender, System.EventArgs e) {
      string errors = ValidateInput();
      if ((StringComparer.Invoke(errors, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(73372)) {
        StaticHolder59.Invoke(TextJoiner.Invoke(StringTable.Get(1563), errors), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(73376), (System.Windows.Forms.MessageBoxIcon)Constants.Get(73380));
      }
      else {
        try {
          string resultText = Sentinel110.Apply(ResultBox);
          char[] trimChars = new char[Constants.Get(73384)];
          trimChars[Constants.Get(73388)] = (char)Constants.Get(73392);
          // All four numbers are parsed before any part of the statement is built, so one bad
          // value stops the submit before Execute is reached.
          double result = StaticHolder130.Invoke(SingletonHolder083.Apply(resultText, trimChars));
          string thirdText = Sentinel110.Apply(ThirdValueBox);
          trimChars = new char[Constants.Get(73396)];
          trimChars[Constants.Get(73400)] = (char)Constants.Get(73404);
          double third = StaticHolder130.Invoke(SingletonHolder083.Apply(thirdText, trimChars));
          string fourthText = Sentinel110.Apply(FourthValueBox);
          trimChars = new char[Constants.Get(73408)];
          trimChars[Constants.Get(73412)] = (char)Constants.Get(73416);
          double fourth = StaticHolder130.Invoke(SingletonHolder083.Apply(fourthText, trimChars));
          string secondText = Sentinel110.Apply(SecondValueBox);
          trimChars = new char[Constants.Get(73420)];
          trimChars[Constants.Get(73424)] = (char)Constants.Get(73428);
          double second = StaticHolder130.Invoke(SingletonHolder083.Apply(secondText, trimChars));
          // The first group interleaves fixed pieces with fourth and then result. The array size
          // and every index come from constants, so an index outside the array throws and is
          // caught below.
          string[] parts = new string[Constants.Get(73432)];
          parts[Constants.Get(73436)] = StringTable.Get(58660);
          parts[Constants.Get(73440)] = ThistleHolder.Invoke(ref fourth);
          parts[Constants.Get(73444)] = StringTable.Get(29050);
          parts[Constants.Get(73448)] = ThistleHolder.Invoke(ref result);
          parts[Constants.Get(73452)] = StringTable.Get(1740);
          string query = LineJoiner.Invoke(parts);
          // The first joined text becomes slot one of a second group, which adds third, second,
          // the escaped FirstValueBox text and the escaped CodeBox text, and ends with the same
          // piece 648 used in LoadTableList.
          parts = new string[Constants.Get(73456)];
          parts[Constants.Get(73460)] = query;
          parts[Constants.Get(73464)] = StringTable.Get(29073);
          parts[Constants.Get(73468)] = ThistleHolder.Invoke(ref third);
          parts[Constants.Get(73472)] = StringTable.Get(29090);
          parts[Constants.Get(73476)] = ThistleHolder.Invoke(ref second);
          parts[Constants.Get(73480)] = StringTable.Get(29111);
          // Only the two free-text values pass through EscapeSql. The four numbers are inserted
          // through ThistleHolder from the parsed doubles instead.
          parts[Constants.Get(73484)] = EscapeSql(Sentinel110.Apply(FirstValueBox));
          parts[Constants.Get(73488)] = StringTable.Get(58737);
          parts[Constants.Get(73492)] = EscapeSql(Sentinel110.Apply(CodeBox));
          parts[Constants.Get(73496)] = StringTable.Get(648);
          query = LineJoiner.Invoke(parts);
          dataAccess.Execute(query);
          // These two steps run only when Execute returns without throwing.
          TextSetter.Apply(endLabel, StringTable.Get(2355));
          SingletonHolder116.Invoke(this);
        }
        catch (System.Exception ex) {
          // A failure is both shown with entry 2388 and written to the DataAccess log, using the
          // same Sentinel035 view of the exception for each.
          Sentinel099.Invoke(Sentinel035.Apply(ex), StringTable.Get(2388));
          dataAccess.WriteLog(Sentinel035.Apply(ex));
        }
      }
    }
  }
}
