/*
 * Shows a form that collects a date, a value in numberBox and a value in pageCountBox, and writes
 * them to a database through DataAccess when either button is clicked. InitializeComponent builds
 * the controls and wires every event handler. FormatNumberBox and OnNumberBoxKeyPress act on
 * numberBox, and the isActive flag carries state from one FormatNumberBox call to the next. Both
 * click handlers run ValidateInput, treat the StringTable.Get(1558) result as a pass, build a SQL
 * command from string parts, run it, and log any failure through WriteLog.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;

    public sealed class DateRangeForm : DevComponents.DotNetBar.OfficeForm
    {
        private IContainer components;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput startDateInput;
        private GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.Controls.TextBoxX numberBox;
        private DevComponents.DotNetBar.Controls.TextBoxX pageCountBox;
        private System.Windows.Forms.Timer refreshTimer;
        private DevComponents.DotNetBar.ButtonX saveCloseButton;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX nameLabel;
        /// <summary>
        /// Created once per form and shared by both click handlers for ExecuteCommand and WriteLog.
        /// </summary>
        private DataAccess dataAccess;
        /// <summary>
        /// Chooses which branch FormatNumberBox takes, and each branch sets it again; being public,
        /// outside code can also change the next branch.
        /// </summary>
        public bool isActive;

        public DateRangeForm()
        {
            this.components = null;
            this.dataAccess = new DataAccess();
            // The flag must be set here because FormatNumberBox reads it before ever assigning it.
            this.isActive = Constants.Get(1208) != 0;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing, Sentinel040.Invoke runs only if components is non-null; when not
            // disposing, Constants.Get(452) decides. base.Dispose runs in every case.
            if ((disposing ? (this.components == null ? 1 : 0) : Constants.Get(452)) == 0)
            {
                Sentinel040.Invoke(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates each control, sets its properties, and places startLabel and endLabel inside
        /// filterPanel and the other controls on the form. It attaches FormatNumberBox and
        /// OnNumberBoxKeyPress to numberBox, one click handler to each button, and OnFormLoad to
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = Sentinel104.Call();
            this.startDateInput = SingletonHolder130.Call();
            this.filterPanel = BasaltHolder.Call();
            this.startLabel = Sentinel028.Call();
            this.endLabel = Sentinel028.Call();
            this.hintLabel = Sentinel028.Call();
            this.titleLabel = Sentinel028.Call();
            this.numberBox = SingletonHolder120.Call();
            this.pageCountBox = SingletonHolder120.Call();
            this.refreshTimer = Sentinel076.Call(this.components);
            this.saveCloseButton = StaticHolder124.Call();
            this.submitButton = StaticHolder124.Call();
            this.nameLabel = Sentinel028.Call();
            SingletonHolder139.Invoke(this.startDateInput);
            LumenHolder.Invoke(this.filterPanel);
            LumenHolder.Call(this);
            // 
            // startDateInput
            // 
            InstanceHolder111.Invoke(InstanceHolder061.Invoke(this.startDateInput), StringTable.Get(886));
            CornerSetter.Invoke(InstanceHolder061.Invoke(this.startDateInput), (DevComponents.DotNetBar.eCornerType)Constants.Get(456));
            QuarryHolder.Invoke(Sentinel133.Invoke(this.startDateInput), (DevComponents.DotNetBar.eShortcut)Constants.Get(460));
            HeathHolder.Invoke(Sentinel133.Invoke(this.startDateInput), Constants.Get(464) != 0);
            SingletonHolder041.Invoke(this.startDateInput, StringTable.Get(933));
            SingletonHolder059.Invoke(this.startDateInput, (DevComponents.Editors.eDateTimePickerFormat)Constants.Get(468));
            InstanceHolder132.Invoke(this.startDateInput, Constants.Get(472) != 0);
            StaticHolder117.Invoke(this.startDateInput, new Point(Constants.Get(476), Constants.Get(480)));
            InstanceHolder093.Invoke(StaticHolder26.Invoke(this.startDateInput), new DateTime[Constants.Get(484)]);
            CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(488));
            Sentinel108.Invoke(StaticHolder26.Invoke(this.startDateInput), new Size(Constants.Get(492), Constants.Get(496)));
            CalendarEnabledHost.Invoke(StaticHolder26.Invoke(this.startDateInput), Constants.Get(500) != 0);
            InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(504));
            InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), Constants.Get(508));
            Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(512));
            InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(516));
            ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(520));
            StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), Constants.Get(524));
            CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(528));
            NettleHolder.Invoke(StaticHolder26.Invoke(this.startDateInput), new DateTime(Constants.Get(532), Constants.Get(536), Constants.Get(540), Constants.Get(544), Constants.Get(548), Constants.Get(552), Constants.Get(556)));
            BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(this.startDateInput), new DateTime[Constants.Get(560)]);
            BlackoutHost.Invoke(StaticHolder26.Invoke(this.startDateInput), new DateTime[Constants.Get(564)]);
            InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(568));
            InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.startDateInput)), Constants.Get(572));
            Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(576));
            CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(this.startDateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(580));
            SingletonHolder071.Invoke(StaticHolder26.Invoke(this.startDateInput), Constants.Get(584) != 0);
            StaticHolder55.Invoke(StaticHolder26.Invoke(this.startDateInput), new DayOfWeek[Constants.Get(588)]);
            YewHolder.Invoke(this.startDateInput, StringTable.Get(954));
            SizeSetter.Invoke(this.startDateInput, new Size(Constants.Get(592), Constants.Get(596)));
            InstanceHolder098.Invoke(this.startDateInput, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(600));
            Sentinel007.Invoke(this.startDateInput, Constants.Get(604));
            // 
            // filterPanel
            // 
            InstanceHolder047.Invoke(this.filterPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(this.filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(608));
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.startLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(this.filterPanel), this.endLabel);
            GroveHolder.Invoke(this.filterPanel, (DockStyle)Constants.Get(612));
            StaticHolder117.Invoke(this.filterPanel, new Point(Constants.Get(616), Constants.Get(620)));
            YewHolder.Invoke(this.filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(this.filterPanel, new Size(Constants.Get(624), Constants.Get(628)));
            InstanceHolder133.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(632));
            InstanceHolder024.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(636));
            Sentinel090.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(640));
            InstanceHolder135.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(644));
            BorderWidthSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(648));
            Sentinel136.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(652));
            InstanceHolder110.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(656));
            Sentinel114.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(660));
            StaticHolder28.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(664));
            PaddingSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(668));
            InstanceHolder126.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(672));
            StaticHolder7.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(676));
            ShadowSetter.Invoke(NookHolder.Invoke(this.filterPanel), Constants.Get(680));
            CornerSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(684));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(688));
            TextColorSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(692));
            TextAlignSetter.Invoke(NookHolder.Invoke(this.filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(696));
            CornerSetter.Invoke(CornerAccessor.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(700));
            CornerSetter.Invoke(InstanceHolder074.Invoke(this.filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(704));
            Sentinel007.Invoke(this.filterPanel, Constants.Get(708));
            // 
            // startLabel
            // 
            FontSetter.Invoke(this.startLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(this.startLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(712));
            GroveHolder.Invoke(this.startLabel, (DockStyle)Constants.Get(716));
            Sentinel056.Invoke(this.startLabel, InstanceHolder103.Call());
            StaticHolder117.Invoke(this.startLabel, new Point(Constants.Get(720), Constants.Get(724)));
            YewHolder.Invoke(this.startLabel, StringTable.Get(969));
            SizeSetter.Invoke(this.startLabel, new Size(Constants.Get(728), Constants.Get(732)));
            Sentinel007.Invoke(this.startLabel, Constants.Get(736));
            // 
            // endLabel
            // 
            FontSetter.Invoke(this.endLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(this.endLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(740));
            GroveHolder.Invoke(this.endLabel, (DockStyle)Constants.Get(744));
            Sentinel056.Invoke(this.endLabel, SingletonHolder064.Call());
            StaticHolder117.Invoke(this.endLabel, new Point(Constants.Get(748), Constants.Get(752)));
            YewHolder.Invoke(this.endLabel, StringTable.Get(996));
            SizeSetter.Invoke(this.endLabel, new Size(Constants.Get(756), Constants.Get(760)));
            Sentinel007.Invoke(this.endLabel, Constants.Get(764));
            // 
            // hintLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(768));
            StaticHolder117.Invoke(this.hintLabel, new Point(Constants.Get(772), Constants.Get(776)));
            YewHolder.Invoke(this.hintLabel, StringTable.Get(1025));
            SizeSetter.Invoke(this.hintLabel, new Size(Constants.Get(780), Constants.Get(784)));
            Sentinel007.Invoke(this.hintLabel, Constants.Get(788));
            TextSetter.Invoke(this.hintLabel, StringTable.Get(1040));
            // 
            // titleLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.titleLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(792));
            StaticHolder117.Invoke(this.titleLabel, new Point(Constants.Get(796), Constants.Get(800)));
            YewHolder.Invoke(this.titleLabel, StringTable.Get(1055));
            SizeSetter.Invoke(this.titleLabel, new Size(Constants.Get(804), Constants.Get(808)));
            Sentinel007.Invoke(this.titleLabel, Constants.Get(812));
            TextSetter.Invoke(this.titleLabel, StringTable.Get(1070));
            // 
            // numberBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.numberBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.numberBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(816));
            StaticHolder117.Invoke(this.numberBox, new Point(Constants.Get(820), Constants.Get(824)));
            YewHolder.Invoke(this.numberBox, StringTable.Get(1112));
            SizeSetter.Invoke(this.numberBox, new Size(Constants.Get(828), Constants.Get(832)));
            Sentinel007.Invoke(this.numberBox, Constants.Get(836));
            Sentinel064.Invoke(this.numberBox, new System.EventHandler(this.FormatNumberBox));
            KeyPressBinder.Invoke(this.numberBox, new KeyPressEventHandler(this.OnNumberBoxKeyPress));
            // 
            // pageCountBox
            // 
            InstanceHolder111.Invoke(NovaHolder.Invoke(this.pageCountBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(this.pageCountBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(840));
            StaticHolder117.Invoke(this.pageCountBox, new Point(Constants.Get(844), Constants.Get(848)));
            YewHolder.Invoke(this.pageCountBox, StringTable.Get(1131));
            SizeSetter.Invoke(this.pageCountBox, new Size(Constants.Get(852), Constants.Get(856)));
            Sentinel007.Invoke(this.pageCountBox, Constants.Get(860));
            // 
            // refreshTimer
            // 
            InstanceHolder113.Invoke(this.refreshTimer, Constants.Get(864) != 0);
            // 
            // saveCloseButton
            // 
            StaticHolder83.Invoke(this.saveCloseButton, (AccessibleRole)Constants.Get(868));
            StaticHolder103.Invoke(this.saveCloseButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(872));
            StaticHolder117.Invoke(this.saveCloseButton, new Point(Constants.Get(876), Constants.Get(880)));
            YewHolder.Invoke(this.saveCloseButton, StringTable.Get(1152));
            SizeSetter.Invoke(this.saveCloseButton, new Size(Constants.Get(884), Constants.Get(888)));
            InstanceHolder098.Invoke(this.saveCloseButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(892));
            Sentinel007.Invoke(this.saveCloseButton, Constants.Get(896));
            TextSetter.Invoke(this.saveCloseButton, StringTable.Get(1175));
            SingletonHolder132.Invoke(this.saveCloseButton, new System.EventHandler(this.OnSaveAndCloseClick));
            // 
            // submitButton
            // 
            StaticHolder83.Invoke(this.submitButton, (AccessibleRole)Constants.Get(900));
            StaticHolder103.Invoke(this.submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(904));
            StaticHolder117.Invoke(this.submitButton, new Point(Constants.Get(908), Constants.Get(912)));
            YewHolder.Invoke(this.submitButton, StringTable.Get(1198));
            SizeSetter.Invoke(this.submitButton, new Size(Constants.Get(916), Constants.Get(920)));
            InstanceHolder098.Invoke(this.submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(924));
            Sentinel007.Invoke(this.submitButton, Constants.Get(928));
            TextSetter.Invoke(this.submitButton, StringTable.Get(1221));
            SingletonHolder132.Invoke(this.submitButton, new System.EventHandler(this.OnSubmitClick));
            // 
            // nameLabel
            // 
            CornerSetter.Invoke(StaticHolder2.Invoke(this.nameLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(932));
            StaticHolder117.Invoke(this.nameLabel, new Point(Constants.Get(936), Constants.Get(940)));
            YewHolder.Invoke(this.nameLabel, StringTable.Get(1244));
            SizeSetter.Invoke(this.nameLabel, new Size(Constants.Get(944), Constants.Get(948)));
            Sentinel007.Invoke(this.nameLabel, Constants.Get(952));
            TextSetter.Invoke(this.nameLabel, StringTable.Get(1259));
            // 
            // DateRangeForm
            // 
            UplandHolder.Call(this, new Size(Constants.Get(956), Constants.Get(960)));
            ControlAdder.Invoke(Sentinel029.Call(this), this.startDateInput);
            ControlAdder.Invoke(Sentinel029.Call(this), this.filterPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), this.hintLabel);
            ControlAdder.Invoke(Sentinel029.Call(this), this.titleLabel);
            ControlAdder.Invoke(Sentinel029.Call(this), this.numberBox);
            ControlAdder.Invoke(Sentinel029.Call(this), this.pageCountBox);
            ControlAdder.Invoke(Sentinel029.Call(this), this.saveCloseButton);
            ControlAdder.Invoke(Sentinel029.Call(this), this.submitButton);
            ControlAdder.Invoke(Sentinel029.Call(this), this.nameLabel);
            Sentinel113.Invoke(this, Constants.Get(964) != 0);
            FormBorderSetter.Call(this, (FormBorderStyle)Constants.Get(968));
            MaximizeBoxSetter.Call(this, Constants.Get(972) != 0);
            YewHolder.Call(this, StringTable.Get(1284));
            InstanceHolder045.Call(this, (FormStartPosition)Constants.Get(976));
            TextSetter.Invoke(this, StringTable.Get(1305));
            CitrineHolder.Call(this, new System.EventHandler(this.OnFormLoad));
            InstanceHolder041.Invoke(this.startDateInput);
            InstanceHolder026.Invoke(this.filterPanel, Constants.Get(980) != 0);
            InstanceHolder026.Call(this, Constants.Get(984) != 0);
        }

        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // Gives startDateInput the DateTime that InstanceHolder065.Call returns, the same call
            // that supplies the timestamp in the SQL.
            SingletonHolder140.Invoke(this.startDateInput, InstanceHolder065.Call());
        }

        /// <summary>
        /// Any exception is caught and shown through Sentinel099.Call, so a bad value in numberBox
        /// never escapes this handler.
        /// </summary>
        private void FormatNumberBox(object sender, System.EventArgs e)
        {
            try
            {
                bool matches = (this.isActive ? 1 : 0) == Constants.Get(988);
                if (!matches)
                {
                    string text = Sentinel110.Invoke(this.numberBox);
                    // Leaves without changing isActive when the BayHolder check on the box value
                    // fails, so the next call takes this branch again.
                    if ((BayHolder.Call(text) ? 1 : 0) != Constants.Get(992))
                    {
                        return;
                    }
                    int index = SingletonHolder095.Invoke(text, (char)Constants.Get(996));
                    if ((index == Constants.Get(1000) ? 1 : 0) == Constants.Get(1004))
                    {
                        // Sentinel034.Invoke is given the position found by SingletonHolder095
                        // plus an offset, and only when the comparison against Constants.Get(1000)
                        // matches.
                        Sentinel034.Invoke(text, index + Constants.Get(1008), Constants.Get(1012));
                    }
                    string current = Sentinel110.Invoke(this.numberBox);
                    char[] separators = new char[Constants.Get(1016)];
                    separators[Constants.Get(1020)] = (char)Constants.Get(1024);
                    // Re-reads the box value, passes it with the separator array through
                    // SingletonHolder083, and converts the result to a double for reformatting.
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(current, separators));
                    this.isActive = Constants.Get(1028) != 0;
                    // The flag is updated before the text is written back, so the next call takes
                    // the other branch.
                    TextSetter.Invoke(this.numberBox, Sentinel141.Call(ref value, StringTable.Get(1322)));
                }
                else
                {
                    this.isActive = Constants.Get(1032) != 0;
                    // InstanceHolder137 receives numberBox, the value of Sentinel017 for that box,
                    // and a constant.
                    InstanceHolder137.Invoke(this.numberBox, Sentinel017.Invoke(this.numberBox), Constants.Get(1036));
                }
            }
            catch (System.Exception ex)
            {
                Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1337));
            }
        }

        private void OnNumberBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char enterKey = (char)Constants.Get(1040);
            // Tests the key character from Sentinel070 with Sentinel049 and then Sentinel087; only
            // keys that pass reach the enterKey check.
            bool check = (Sentinel049.Call(Sentinel070.Invoke(e)) ? Constants.Get(1048) : ((Sentinel087.Call(Sentinel070.Invoke(e)) ? 1 : 0) == Constants.Get(1044) ? 1 : 0)) != 0;
            if (check)
            {
                // For a key other than enterKey, check comes from Constants.Get(1060). For
                // enterKey, check depends on InstanceHolder075 applied to the box text and
                // enterKey.
                check = (Sentinel070.Invoke(e) != enterKey ? Constants.Get(1060) : ((InstanceHolder075.Invoke(Sentinel110.Invoke(this.numberBox), Sentinel050.Call(ref enterKey)) == Constants.Get(1052) ? 1 : 0) == Constants.Get(1056) ? 1 : 0)) != 0;
                if (!check)
                {
                    return;
                }
                // Shows a message and then passes e to LichenHolder with a constant flag, which
                // controls how the key is handled.
                Sentinel067.Call(StringTable.Get(1384), StringTable.Get(1419), (System.Windows.Forms.MessageBoxButtons)Constants.Get(1064));
                LichenHolder.Invoke(e, Constants.Get(1068) != 0);
            }
        }

        /// <summary>
        /// Adds one message part for each empty box and returns the joined parts, or
        /// StringTable.Get(1558) when the length test fails. Both callers compare against that same
        /// entry, so it must stay in step with them.
        /// </summary>
        private string ValidateInput()
        {
            string message = "";
            if ((EmptyChecker.Call(Sentinel110.Invoke(this.numberBox), "") ? 1 : 0) != Constants.Get(1072))
            {
                message = TextJoiner.Call(message, StringTable.Get(1430));
            }
            if ((EmptyChecker.Call(Sentinel110.Invoke(this.pageCountBox), "") ? 1 : 0) != Constants.Get(1076))
            {
                message = TextJoiner.Call(message, StringTable.Get(1493));
            }
            if ((Sentinel078.Invoke(message) > Constants.Get(1080) ? 1 : 0) != Constants.Get(1084))
            {
                return message;
            }
            return StringTable.Get(1558);
        }

        private void ClearInputs()
        {
            TextSetter.Invoke(this.pageCountBox, "");
            TextSetter.Invoke(this.numberBox, "");
        }

        /// <summary>
        /// Doubles each single quote, so it's becomes it''s; null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Shows the validation text in a message box, or builds and runs the command and then
        /// clears both boxes.
        /// </summary>
        private void OnSubmitClick(object sender, System.EventArgs e)
        {
            string message = this.ValidateInput();
            if ((StringComparer.Call(message, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(1088))
            {
                StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), message), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(1092), (System.Windows.Forms.MessageBoxIcon)Constants.Get(1096));
            }
            else
            {
                try
                {
                    string text = Sentinel110.Invoke(this.numberBox);
                    char[] separators = new char[Constants.Get(1100)];
                    separators[Constants.Get(1104)] = (char)Constants.Get(1108);
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    // Fills eight slots, chosen by table indices, with fixed strings and three
                    // values: the escaped pageCountBox text, the number from numberBox passed
                    // through ThistleHolder, and the startDateInput value.
                    object[] parts = new object[Constants.Get(1112)];
                    parts[Constants.Get(1116)] = StringTable.Get(1621);
                    parts[Constants.Get(1120)] = StringTable.Get(1710);
                    parts[Constants.Get(1124)] = EscapeSqlText(Sentinel110.Invoke(this.pageCountBox));
                    parts[Constants.Get(1128)] = StringTable.Get(1731);
                    parts[Constants.Get(1132)] = ThistleHolder.Call(ref value);
                    parts[Constants.Get(1136)] = StringTable.Get(1731);
                    parts[Constants.Get(1140)] = InstanceHolder049.Invoke(this.startDateInput);
                    parts[Constants.Get(1144)] = StringTable.Get(1740);
                    string sql = SingletonHolder052.Call(parts);
                    System.DateTime now = InstanceHolder065.Call();
                    // StaticHolder93 combines the joined SQL with the current time, formatted by
                    // StringTable.Get(1752), and two more strings.
                    sql = StaticHolder93.Call(sql, StringTable.Get(1745), SingletonHolder093.Call(ref now, StringTable.Get(1752)), StringTable.Get(1791));
                    this.dataAccess.ExecuteCommand(sql);
                    TextSetter.Invoke(this.endLabel, StringTable.Get(1796));
                    // Runs only after ExecuteCommand returns without throwing, so the boxes keep
                    // their values after a failure.
                    this.ClearInputs();
                }
                catch (System.Exception ex)
                {
                    // The error is both shown and written through WriteLog, and the form stays
                    // open.
                    Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1831));
                    this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
                }
            }
        }

        /// <summary>
        /// Builds and runs the same command as OnSubmitClick, but after success it passes the form
        /// to SingletonHolder116.Call in place of clearing the inputs.
        /// </summary>
        private void OnSaveAndCloseClick(object sender, System.EventArgs e)
        {
            string message = this.ValidateInput();
            if ((StringComparer.Call(message, StringTable.Get(1558)) ? 1 : 0) != Constants.Get(1148))
            {
                StaticHolder59.Call(TextJoiner.Call(StringTable.Get(1563), message), StringTable.Get(1604), (System.Windows.Forms.MessageBoxButtons)Constants.Get(1152), (System.Windows.Forms.MessageBoxIcon)Constants.Get(1156));
            }
            else
            {
                try
                {
                    string text = Sentinel110.Invoke(this.numberBox);
                    char[] separators = new char[Constants.Get(1160)];
                    separators[Constants.Get(1164)] = (char)Constants.Get(1168);
                    double value = StaticHolder130.Call(SingletonHolder083.Invoke(text, separators));
                    object[] parts = new object[Constants.Get(1172)];
                    parts[Constants.Get(1176)] = StringTable.Get(1621);
                    parts[Constants.Get(1180)] = StringTable.Get(1710);
                    parts[Constants.Get(1184)] = EscapeSqlText(Sentinel110.Invoke(this.pageCountBox));
                    parts[Constants.Get(1188)] = StringTable.Get(1731);
                    parts[Constants.Get(1192)] = ThistleHolder.Call(ref value);
                    parts[Constants.Get(1196)] = StringTable.Get(1731);
                    parts[Constants.Get(1200)] = InstanceHolder049.Invoke(this.startDateInput);
                    parts[Constants.Get(1204)] = StringTable.Get(1740);
                    string sql = SingletonHolder052.Call(parts);
                    System.DateTime now = InstanceHolder065.Call();
                    sql = StaticHolder93.Call(sql, StringTable.Get(1745), SingletonHolder093.Call(ref now, StringTable.Get(1752)), StringTable.Get(1791));
                    this.dataAccess.ExecuteCommand(sql);
                    TextSetter.Invoke(this.endLabel, StringTable.Get(1796));
                    SingletonHolder116.Call(this);
                }
                catch (System.Exception ex)
                {
                    // On failure SingletonHolder116.Call is skipped, so the form stays open with
                    // the entered values.
                    Sentinel099.Call(Sentinel035.Invoke(ex), StringTable.Get(1831));
                    this.dataAccess.WriteLog(Sentinel035.Invoke(ex));
                }
            }
        }
    }
}
