/*
 * Builds an options dialog with a checkbox, a panel holding two labels, three text boxes, a combo
 * box, a date input, a button and several labels. The constructor runs InitializeComponent, which
 * creates every control, sets each one's properties through helper calls, then places them on the
 * form. The public fields expose the input controls to other code.
 */
using System;
using DevComponents.DotNetBar;
namespace App {
    public sealed class OptionsForm : DevComponents.DotNetBar.OfficeForm {
        public DevComponents.DotNetBar.Controls.CheckBoxX EnableCheckBox;
        private DevComponents.DotNetBar.Controls.GroupPanel filterPanel;
        private DevComponents.DotNetBar.LabelX startLabel;
        private DevComponents.DotNetBar.LabelX endLabel;
        public DevComponents.DotNetBar.Controls.TextBoxX NameTextBox;
        public DevComponents.DotNetBar.Controls.ComboBoxEx TypeComboBox;
        private DevComponents.DotNetBar.LabelX titleLabel;
        private DevComponents.DotNetBar.LabelX dateLabel;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateInput;
        public DevComponents.DotNetBar.Controls.TextBoxX FirstTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX SecondTextBox;
        private DevComponents.DotNetBar.ButtonX submitButton;
        private DevComponents.DotNetBar.LabelX hintLabel;
        private DevComponents.DotNetBar.LabelX nameLabel;
        private System.ComponentModel.IContainer components = null;
        public OptionsForm() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            // Components are passed to Sentinel040 when disposing and the container is not null;
            // base disposal follows either way.
            if ((!disposing ? Constants.Get(118924) : components == null ? 1 : 0) == 0) {
                Sentinel040.Invoke(components);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The start and end labels are added to filterPanel's controls, not the form's. Every
        /// other control is added to the form directly.
        /// </summary>
        private void InitializeComponent() {
            EnableCheckBox = QuillHolder.InvokeDirect();
            filterPanel = BasaltHolder.InvokeDirect();
            startLabel = Sentinel028.InvokeDirect();
            endLabel = Sentinel028.InvokeDirect();
            NameTextBox = SingletonHolder120.InvokeDirect();
            TypeComboBox = ComboBoxFactory.InvokeDirect();
            titleLabel = Sentinel028.InvokeDirect();
            dateLabel = Sentinel028.InvokeDirect();
            DateInput = SingletonHolder130.InvokeDirect();
            FirstTextBox = SingletonHolder120.InvokeDirect();
            SecondTextBox = SingletonHolder120.InvokeDirect();
            submitButton = StaticHolder124.InvokeDirect();
            hintLabel = Sentinel028.InvokeDirect();
            nameLabel = Sentinel028.InvokeDirect();
            LumenHolder.Invoke(filterPanel);
            SingletonHolder139.Invoke(DateInput);
            LumenHolder.InvokeDirect(this);
            CornerSetter.Invoke(StaticHolder2.Invoke(EnableCheckBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(118928));
            StaticHolder117.Invoke(EnableCheckBox, new System.Drawing.Point(Constants.Get(118932), Constants.Get(118936)));
            YewHolder.Invoke(EnableCheckBox, StringTable.Get(20543));
            SizeSetter.Invoke(EnableCheckBox, new System.Drawing.Size(Constants.Get(118940), Constants.Get(118944)));
            StaticHolder105.Invoke(EnableCheckBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(118948));
            Sentinel007.Invoke(EnableCheckBox, Constants.Get(118952));
            TextSetter.Invoke(EnableCheckBox, StringTable.Get(33582));
            InstanceHolder047.Invoke(filterPanel, StaticHolder53.InvokeDirect());
            StaticHolder39.Invoke(filterPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(118956));
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), startLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(filterPanel), endLabel);
            GroveHolder.Invoke(filterPanel, (System.Windows.Forms.DockStyle)Constants.Get(118960));
            StaticHolder117.Invoke(filterPanel, new System.Drawing.Point(Constants.Get(118964), Constants.Get(118968)));
            YewHolder.Invoke(filterPanel, StringTable.Get(693));
            SizeSetter.Invoke(filterPanel, new System.Drawing.Size(Constants.Get(118972), Constants.Get(118976)));
            InstanceHolder133.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(118980));
            InstanceHolder024.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(118984));
            Sentinel090.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(118988));
            InstanceHolder135.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(118992));
            BorderWidthSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(118996));
            Sentinel136.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119000));
            InstanceHolder110.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(119004));
            Sentinel114.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(119008));
            StaticHolder28.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(119012));
            PaddingSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(119016));
            InstanceHolder126.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(119020));
            StaticHolder7.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(119024));
            ShadowSetter.Invoke(NookHolder.Invoke(filterPanel), Constants.Get(119028));
            CornerSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119032));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(119036));
            TextColorSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119040));
            TextAlignSetter.Invoke(NookHolder.Invoke(filterPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(119044));
            CornerSetter.Invoke(CornerAccessor.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119048));
            CornerSetter.Invoke(InstanceHolder074.Invoke(filterPanel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119052));
            Sentinel007.Invoke(filterPanel, Constants.Get(119056));
            FontSetter.Invoke(startLabel, Sentinel097.InvokeDirect());
            CornerSetter.Invoke(StaticHolder2.Invoke(startLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119060));
            GroveHolder.Invoke(startLabel, (System.Windows.Forms.DockStyle)Constants.Get(119064));
            Sentinel056.Invoke(startLabel, InstanceHolder103.InvokeDirect());
            StaticHolder117.Invoke(startLabel, new System.Drawing.Point(Constants.Get(119068), Constants.Get(119072)));
            YewHolder.Invoke(startLabel, StringTable.Get(969));
            SizeSetter.Invoke(startLabel, new System.Drawing.Size(Constants.Get(119076), Constants.Get(119080)));
            Sentinel007.Invoke(startLabel, Constants.Get(119084));
            FontSetter.Invoke(endLabel, Sentinel097.InvokeDirect());
            CornerSetter.Invoke(StaticHolder2.Invoke(endLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119088));
            GroveHolder.Invoke(endLabel, (System.Windows.Forms.DockStyle)Constants.Get(119092));
            Sentinel056.Invoke(endLabel, SingletonHolder064.InvokeDirect());
            StaticHolder117.Invoke(endLabel, new System.Drawing.Point(Constants.Get(119096), Constants.Get(119100)));
            YewHolder.Invoke(endLabel, StringTable.Get(996));
            SizeSetter.Invoke(endLabel, new System.Drawing.Size(Constants.Get(119104), Constants.Get(119108)));
            Sentinel007.Invoke(endLabel, Constants.Get(119112));
            InstanceHolder111.Invoke(NovaHolder.Invoke(NameTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(NameTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(119116));
            StaticHolder117.Invoke(NameTextBox, new System.Drawing.Point(Constants.Get(119120), Constants.Get(119124)));
            YewHolder.Invoke(NameTextBox, StringTable.Get(2426));
            SizeSetter.Invoke(NameTextBox, new System.Drawing.Size(Constants.Get(119128), Constants.Get(119132)));
            Sentinel007.Invoke(NameTextBox, Constants.Get(119136));
            CoralHolder.Invoke(NameTextBox, Constants.Get(119140) != 0);
            MesaHolder.Invoke(TypeComboBox, StringTable.Get(5162));
            HollowHolder.Invoke(TypeComboBox, (System.Windows.Forms.DrawMode)Constants.Get(119144));
            DropDownStyleSetter.Invoke(TypeComboBox, (System.Windows.Forms.ComboBoxStyle)Constants.Get(119148));
            RidgeHolder.Invoke(TypeComboBox, Constants.Get(119152) != 0);
            StaticHolder66.Invoke(TypeComboBox, Constants.Get(119156));
            StaticHolder117.Invoke(TypeComboBox, new System.Drawing.Point(Constants.Get(119160), Constants.Get(119164)));
            YewHolder.Invoke(TypeComboBox, StringTable.Get(5171));
            SizeSetter.Invoke(TypeComboBox, new System.Drawing.Size(Constants.Get(119168), Constants.Get(119172)));
            StaticHolder136.Invoke(TypeComboBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(119176));
            Sentinel007.Invoke(TypeComboBox, Constants.Get(119180));
            CornerSetter.Invoke(StaticHolder2.Invoke(titleLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119184));
            StaticHolder117.Invoke(titleLabel, new System.Drawing.Point(Constants.Get(119188), Constants.Get(119192)));
            YewHolder.Invoke(titleLabel, StringTable.Get(1055));
            SizeSetter.Invoke(titleLabel, new System.Drawing.Size(Constants.Get(119196), Constants.Get(119200)));
            Sentinel007.Invoke(titleLabel, Constants.Get(119204));
            TextSetter.Invoke(titleLabel, StringTable.Get(22395));
            CornerSetter.Invoke(StaticHolder2.Invoke(dateLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119208));
            StaticHolder117.Invoke(dateLabel, new System.Drawing.Point(Constants.Get(119212), Constants.Get(119216)));
            YewHolder.Invoke(dateLabel, StringTable.Get(5192));
            SizeSetter.Invoke(dateLabel, new System.Drawing.Size(Constants.Get(119220), Constants.Get(119224)));
            Sentinel007.Invoke(dateLabel, Constants.Get(119228));
            TextSetter.Invoke(dateLabel, StringTable.Get(20515));
            InstanceHolder111.Invoke(InstanceHolder061.Invoke(DateInput), StringTable.Get(886));
            CornerSetter.Invoke(InstanceHolder061.Invoke(DateInput), (DevComponents.DotNetBar.eCornerType)Constants.Get(119232));
            QuarryHolder.Invoke(Sentinel133.Invoke(DateInput), (DevComponents.DotNetBar.eShortcut)Constants.Get(119236));
            HeathHolder.Invoke(Sentinel133.Invoke(DateInput), Constants.Get(119240) != 0);
            SingletonHolder041.Invoke(DateInput, StringTable.Get(933));
            SingletonHolder059.Invoke(DateInput, (DevComponents.Editors.eDateTimePickerFormat)Constants.Get(119244));
            InstanceHolder132.Invoke(DateInput, Constants.Get(119248) != 0);
            StaticHolder117.Invoke(DateInput, new System.Drawing.Point(Constants.Get(119252), Constants.Get(119256)));
            InstanceHolder093.Invoke(StaticHolder26.Invoke(DateInput), new System.DateTime[Constants.Get(119260)]);
            CornerSetter.Invoke(SingletonHolder021.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(119264));
            Sentinel108.Invoke(StaticHolder26.Invoke(DateInput), new System.Drawing.Size(Constants.Get(119268), Constants.Get(119272)));
            CalendarEnabledHost.Invoke(StaticHolder26.Invoke(DateInput), Constants.Get(119276) != 0);
            InstanceHolder133.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119280));
            InstanceHolder024.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), Constants.Get(119284));
            Sentinel090.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119288));
            InstanceHolder126.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(119292));
            ColorSchemeAccessor.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119296));
            StaticHolder7.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), Constants.Get(119300));
            CornerSetter.Invoke(SingletonHolder113.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(119304));
            NettleHolder.Invoke(StaticHolder26.Invoke(DateInput), new System.DateTime(Constants.Get(119308), Constants.Get(119312), Constants.Get(119316), Constants.Get(119320), Constants.Get(119324), Constants.Get(119328), Constants.Get(119332)));
            BlackoutDatesSetter.Invoke(StaticHolder26.Invoke(DateInput), new System.DateTime[Constants.Get(119336)]);
            BlackoutHost.Invoke(StaticHolder26.Invoke(DateInput), new System.DateTime[Constants.Get(119340)]);
            InstanceHolder133.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119344));
            InstanceHolder024.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(DateInput)), Constants.Get(119348));
            Sentinel090.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(119352));
            CornerSetter.Invoke(SingletonHolder025.Invoke(StaticHolder26.Invoke(DateInput)), (DevComponents.DotNetBar.eCornerType)Constants.Get(119356));
            SingletonHolder071.Invoke(StaticHolder26.Invoke(DateInput), Constants.Get(119360) != 0);
            StaticHolder55.Invoke(StaticHolder26.Invoke(DateInput), new System.DayOfWeek[Constants.Get(119364)]);
            YewHolder.Invoke(DateInput, StringTable.Get(954));
            SizeSetter.Invoke(DateInput, new System.Drawing.Size(Constants.Get(119368), Constants.Get(119372)));
            InstanceHolder098.Invoke(DateInput, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(119376));
            Sentinel007.Invoke(DateInput, Constants.Get(119380));
            InstanceHolder111.Invoke(NovaHolder.Invoke(FirstTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(FirstTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(119384));
            StaticHolder117.Invoke(FirstTextBox, new System.Drawing.Point(Constants.Get(119388), Constants.Get(119392)));
            YewHolder.Invoke(FirstTextBox, StringTable.Get(22433));
            IvyHolder.Invoke(FirstTextBox, Constants.Get(119396) != 0);
            SizeSetter.Invoke(FirstTextBox, new System.Drawing.Size(Constants.Get(119400), Constants.Get(119404)));
            Sentinel007.Invoke(FirstTextBox, Constants.Get(119408));
            InstanceHolder111.Invoke(NovaHolder.Invoke(SecondTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(SecondTextBox), (DevComponents.DotNetBar.eCornerType)Constants.Get(119412));
            StaticHolder117.Invoke(SecondTextBox, new System.Drawing.Point(Constants.Get(119416), Constants.Get(119420)));
            YewHolder.Invoke(SecondTextBox, StringTable.Get(1112));
            IvyHolder.Invoke(SecondTextBox, Constants.Get(119424) != 0);
            SizeSetter.Invoke(SecondTextBox, new System.Drawing.Size(Constants.Get(119428), Constants.Get(119432)));
            Sentinel007.Invoke(SecondTextBox, Constants.Get(119436));
            StaticHolder83.Invoke(submitButton, (System.Windows.Forms.AccessibleRole)Constants.Get(119440));
            StaticHolder103.Invoke(submitButton, (DevComponents.DotNetBar.eButtonColor)Constants.Get(119444));
            StaticHolder117.Invoke(submitButton, new System.Drawing.Point(Constants.Get(119448), Constants.Get(119452)));
            YewHolder.Invoke(submitButton, StringTable.Get(1198));
            SizeSetter.Invoke(submitButton, new System.Drawing.Size(Constants.Get(119456), Constants.Get(119460)));
            InstanceHolder098.Invoke(submitButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(119464));
            Sentinel007.Invoke(submitButton, Constants.Get(119468));
            TextSetter.Invoke(submitButton, StringTable.Get(2419));
            CornerSetter.Invoke(StaticHolder2.Invoke(hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119472));
            StaticHolder117.Invoke(hintLabel, new System.Drawing.Point(Constants.Get(119476), Constants.Get(119480)));
            YewHolder.Invoke(hintLabel, StringTable.Get(1025));
            SizeSetter.Invoke(hintLabel, new System.Drawing.Size(Constants.Get(119484), Constants.Get(119488)));
            Sentinel007.Invoke(hintLabel, Constants.Get(119492));
            TextSetter.Invoke(hintLabel, StringTable.Get(1040));
            CornerSetter.Invoke(StaticHolder2.Invoke(nameLabel), (DevComponents.DotNetBar.eCornerType)Constants.Get(119496));
            StaticHolder117.Invoke(nameLabel, new System.Drawing.Point(Constants.Get(119500), Constants.Get(119504)));
            YewHolder.Invoke(nameLabel, StringTable.Get(1244));
            SizeSetter.Invoke(nameLabel, new System.Drawing.Size(Constants.Get(119508), Constants.Get(119512)));
            Sentinel007.Invoke(nameLabel, Constants.Get(119516));
            TextSetter.Invoke(nameLabel, StringTable.Get(1259));
            UplandHolder.InvokeDirect(this, new System.Drawing.Size(Constants.Get(119520), Constants.Get(119524)));
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), EnableCheckBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), filterPanel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), NameTextBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), TypeComboBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), titleLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), dateLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), DateInput);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), FirstTextBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), SecondTextBox);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), submitButton);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), hintLabel);
            ControlAdder.Invoke(Sentinel029.InvokeDirect(this), nameLabel);
            FormBorderSetter.InvokeDirect(this, (System.Windows.Forms.FormBorderStyle)Constants.Get(119528));
            MaximizeBoxSetter.InvokeDirect(this, Constants.Get(119532) != 0);
            YewHolder.InvokeDirect(this, StringTable.Get(80722));
            InstanceHolder045.InvokeDirect(this, (System.Windows.Forms.FormStartPosition)Constants.Get(119536));
            TextSetter.Invoke(this, StringTable.Get(405));
            InstanceHolder026.Invoke(filterPanel, Constants.Get(119540) != 0);
            InstanceHolder041.Invoke(DateInput);
            InstanceHolder026.InvokeDirect(this, Constants.Get(119544) != 0);
        }
    }
}
