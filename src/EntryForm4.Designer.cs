using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class EntryForm4 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Builds the whole control tree in one pass: it creates every control, sets its properties
        /// inside suspended layout, attaches children to their containers and wires the event
        /// handlers. Layout numbers and text come from Constants.Get and StringTable.Get by index,
        /// so each index must stay paired with the property it feeds. Reusing or shifting an index
        /// changes that property with no compile error.
        /// </summary>
        private void InitializeLayout()
        {
            MainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            CodeLabel = new DevComponents.DotNetBar.LabelX();
            NameLabel = new DevComponents.DotNetBar.LabelX();
            DateLabel = new DevComponents.DotNetBar.LabelX();
            CategoryBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            TitleBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            AmountBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            DetailPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            ResultGroup = new GroupBox();
            PrimaryValueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            SecondaryValueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            TotalLabel = new DevComponents.DotNetBar.LabelX();
            CountLabel = new DevComponents.DotNetBar.LabelX();
            ThirdValueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            NoteLabel = new DevComponents.DotNetBar.LabelX();
            TimeGroup = new GroupBox();
            FirstValueTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            EndLabel = new DevComponents.DotNetBar.LabelX();
            PageLabel = new DevComponents.DotNetBar.LabelX();
            FilePathTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            DatePicker = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            TimeLabel = new DevComponents.DotNetBar.LabelX();
            SaveButton = new DevComponents.DotNetBar.ButtonX();
            ElapsedBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            TitleLabel = new DevComponents.DotNetBar.LabelX();
            EndTimeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            ElapsedLabel = new DevComponents.DotNetBar.LabelX();
            StartTimeBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            StartLabel = new DevComponents.DotNetBar.LabelX();
            CategoryLabel = new DevComponents.DotNetBar.LabelX();
            FourthValueBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            // Layout is suspended on every container before any property is set. This way
            // positions, sizes and docking are applied once at the end instead of after each
            // assignment. Each container suspended here needs a matching ResumeLayout below, or it
            // stays frozen.
            MainPanel.SuspendLayout();
            DetailPanel.SuspendLayout();
            ResultGroup.SuspendLayout();
            TimeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DatePicker).BeginInit();
            // The form itself is suspended last so that it can be resumed last, after all of its
            // child containers.
            SuspendLayout();
            // 
            // MainPanel
            // 
            MainPanel.BackColor = Sentinel097.Invoke();
            MainPanel.CanvasColor = Sentinel097.Invoke();
            MainPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(21296);
            MainPanel.Controls.Add(CodeLabel);
            MainPanel.Controls.Add(NameLabel);
            MainPanel.Controls.Add(DateLabel);
            MainPanel.Controls.Add(CategoryBox);
            MainPanel.Controls.Add(TitleBox);
            MainPanel.Controls.Add(AmountBox);
            // Dock is cast straight from a number to DockStyle, and the cast does not check the
            // value. A number outside the enum is stored as is and does not raise an error here.
            MainPanel.Dock = (DockStyle)Constants.Get(21300);
            // Location and Size are only the starting values; the Dock value set above can
            // override them when layout resumes.
            MainPanel.Location = new Point(Constants.Get(21304), Constants.Get(21308));
            MainPanel.Name = StringTable.Get(693);
            MainPanel.Size = new Size(Constants.Get(21312), Constants.Get(21316));
            MainPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21320);
            MainPanel.Style.BackColorGradientAngle = Constants.Get(21324);
            MainPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21328);
            MainPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21332);
            MainPanel.Style.BorderBottomWidth = Constants.Get(21336);
            MainPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21340);
            MainPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21344);
            MainPanel.Style.BorderLeftWidth = Constants.Get(21348);
            MainPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21352);
            MainPanel.Style.BorderRightWidth = Constants.Get(21356);
            MainPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21360);
            MainPanel.Style.BorderTopWidth = Constants.Get(21364);
            MainPanel.Style.CornerDiameter = Constants.Get(21368);
            MainPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21372);
            MainPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(21376);
            MainPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21380);
            MainPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(21384);
            MainPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21388);
            MainPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21392);
            MainPanel.TabIndex = Constants.Get(21396);
            MainPanel.Text = StringTable.Get(27626);
            // 
            // CodeLabel
            // 
            CodeLabel.BackColor = Sentinel097.Invoke();
            CodeLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21400);
            CodeLabel.Location = new Point(Constants.Get(21404), Constants.Get(21408));
            CodeLabel.Name = StringTable.Get(5572);
            CodeLabel.Size = new Size(Constants.Get(21412), Constants.Get(21416));
            CodeLabel.TabIndex = Constants.Get(21420);
            CodeLabel.Text = StringTable.Get(27667);
            // 
            // NameLabel
            // 
            NameLabel.BackColor = Sentinel097.Invoke();
            NameLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21424);
            NameLabel.Location = new Point(Constants.Get(21428), Constants.Get(21432));
            NameLabel.Name = StringTable.Get(1244);
            NameLabel.Size = new Size(Constants.Get(21436), Constants.Get(21440));
            NameLabel.TabIndex = Constants.Get(21444);
            NameLabel.Text = StringTable.Get(27694);
            // 
            // DateLabel
            // 
            DateLabel.BackColor = Sentinel097.Invoke();
            DateLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21448);
            DateLabel.Location = new Point(Constants.Get(21452), Constants.Get(21456));
            DateLabel.Name = StringTable.Get(1055);
            DateLabel.Size = new Size(Constants.Get(21460), Constants.Get(21464));
            DateLabel.TabIndex = Constants.Get(21468);
            DateLabel.Text = StringTable.Get(27723);
            // 
            // CategoryBox
            // 
            CategoryBox.Border.Class = StringTable.Get(1085);
            CategoryBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21472);
            CategoryBox.Location = new Point(Constants.Get(21476), Constants.Get(21480));
            CategoryBox.Name = StringTable.Get(27744);
            // PreventEnterBeep is a bool, so the number from the table is turned into true or
            // false by comparing it with zero. Any value other than zero, including a negative
            // one, gives true.
            CategoryBox.PreventEnterBeep = Constants.Get(21484) != 0;
            CategoryBox.Size = new Size(Constants.Get(21488), Constants.Get(21492));
            CategoryBox.TabIndex = Constants.Get(21496);
            // 
            // TitleBox
            // 
            TitleBox.Border.Class = StringTable.Get(1085);
            TitleBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21500);
            TitleBox.Location = new Point(Constants.Get(21504), Constants.Get(21508));
            TitleBox.Name = StringTable.Get(27777);
            TitleBox.PreventEnterBeep = Constants.Get(21512) != 0;
            TitleBox.Size = new Size(Constants.Get(21516), Constants.Get(21520));
            TitleBox.TabIndex = Constants.Get(21524);
            // 
            // AmountBox
            // 
            AmountBox.Border.Class = StringTable.Get(1085);
            AmountBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21528);
            AmountBox.Location = new Point(Constants.Get(21532), Constants.Get(21536));
            AmountBox.Name = StringTable.Get(27794);
            AmountBox.PreventEnterBeep = Constants.Get(21540) != 0;
            AmountBox.Size = new Size(Constants.Get(21544), Constants.Get(21548));
            AmountBox.TabIndex = Constants.Get(21552);
            // This attaches OnSaveClick to AmountBox through Sentinel123.Apply. The event that
            // fires it is whatever that helper subscribes, so it cannot be read from this line.
            // The handler is named for a click, but it is bound here to a text box.
            Sentinel123.Apply(AmountBox, new EventHandler(OnSaveClick));
            // 
            // DetailPanel
            // 
            DetailPanel.CanvasColor = StaticHolder53.Invoke();
            DetailPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(21556);
            // The order of Controls.Add also sets the z-order, and docked children are laid out in
            // reverse of that order. Moving ResultGroup or TimeGroup in this list can change which
            // group gets the docked space first.
            DetailPanel.Controls.Add(ResultGroup);
            DetailPanel.Controls.Add(TimeGroup);
            DetailPanel.Controls.Add(DatePicker);
            DetailPanel.Controls.Add(TimeLabel);
            DetailPanel.Controls.Add(SaveButton);
            DetailPanel.Controls.Add(ElapsedBox);
            DetailPanel.Controls.Add(TitleLabel);
            DetailPanel.Controls.Add(EndTimeBox);
            DetailPanel.Controls.Add(ElapsedLabel);
            DetailPanel.Controls.Add(StartTimeBox);
            DetailPanel.Controls.Add(StartLabel);
            DetailPanel.Dock = (DockStyle)Constants.Get(21560);
            DetailPanel.Location = new Point(Constants.Get(21564), Constants.Get(21568));
            DetailPanel.Name = StringTable.Get(7452);
            DetailPanel.Size = new Size(Constants.Get(21572), Constants.Get(21576));
            DetailPanel.Style.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21580);
            DetailPanel.Style.BackColorGradientAngle = Constants.Get(21584);
            DetailPanel.Style.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21588);
            DetailPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21592);
            DetailPanel.Style.BorderBottomWidth = Constants.Get(21596);
            DetailPanel.Style.BorderColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21600);
            DetailPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21604);
            DetailPanel.Style.BorderLeftWidth = Constants.Get(21608);
            DetailPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21612);
            DetailPanel.Style.BorderRightWidth = Constants.Get(21616);
            DetailPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(21620);
            DetailPanel.Style.BorderTopWidth = Constants.Get(21624);
            DetailPanel.Style.CornerDiameter = Constants.Get(21628);
            DetailPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21632);
            DetailPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(21636);
            DetailPanel.Style.TextColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(21640);
            DetailPanel.Style.TextLineAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)Constants.Get(21644);
            DetailPanel.StyleMouseDown.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21648);
            DetailPanel.StyleMouseOver.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21652);
            DetailPanel.TabIndex = Constants.Get(21656);
            DetailPanel.Text = StringTable.Get(27809);
            // 
            // ResultGroup
            // 
            ResultGroup.BackColor = Sentinel097.Invoke();
            ResultGroup.Controls.Add(PrimaryValueBox);
            ResultGroup.Controls.Add(SecondaryValueBox);
            ResultGroup.Controls.Add(TotalLabel);
            ResultGroup.Controls.Add(CountLabel);
            ResultGroup.Controls.Add(ThirdValueBox);
            ResultGroup.Controls.Add(NoteLabel);
            // Both groups are docked inside DetailPanel. Their final bounds depend on the dock
            // values together with the add order above, not only on Location and Size.
            ResultGroup.Dock = (DockStyle)Constants.Get(21660);
            ResultGroup.Location = new Point(Constants.Get(21664), Constants.Get(21668));
            ResultGroup.Name = StringTable.Get(8746);
            ResultGroup.Size = new Size(Constants.Get(21672), Constants.Get(21676));
            ResultGroup.TabIndex = Constants.Get(21680);
            // TabStop on a GroupBox is cast from the table value the same way as the
            // PreventEnterBeep flags: any value other than zero makes it true.
            ResultGroup.TabStop = Constants.Get(21684) != 0;
            // 
            // PrimaryValueBox
            // 
            PrimaryValueBox.Border.Class = StringTable.Get(1085);
            PrimaryValueBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21688);
            PrimaryValueBox.Location = new Point(Constants.Get(21692), Constants.Get(21696));
            PrimaryValueBox.Name = StringTable.Get(5227);
            PrimaryValueBox.PreventEnterBeep = Constants.Get(21700) != 0;
            PrimaryValueBox.Size = new Size(Constants.Get(21704), Constants.Get(21708));
            PrimaryValueBox.TabIndex = Constants.Get(21712);
            // 
            // SecondaryValueBox
            // 
            SecondaryValueBox.Border.Class = StringTable.Get(1085);
            SecondaryValueBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21716);
            SecondaryValueBox.Location = new Point(Constants.Get(21720), Constants.Get(21724));
            SecondaryValueBox.Name = StringTable.Get(5246);
            SecondaryValueBox.PreventEnterBeep = Constants.Get(21728) != 0;
            SecondaryValueBox.Size = new Size(Constants.Get(21732), Constants.Get(21736));
            SecondaryValueBox.TabIndex = Constants.Get(21740);
            // 
            // TotalLabel
            // 
            TotalLabel.BackColor = Sentinel097.Invoke();
            TotalLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21744);
            TotalLabel.Location = new Point(Constants.Get(21748), Constants.Get(21752));
            TotalLabel.Name = StringTable.Get(5261);
            TotalLabel.Size = new Size(Constants.Get(21756), Constants.Get(21760));
            TotalLabel.TabIndex = Constants.Get(21764);
            TotalLabel.Text = StringTable.Get(5278);
            // 
            // CountLabel
            // 
            CountLabel.BackColor = Sentinel097.Invoke();
            CountLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21768);
            CountLabel.Location = new Point(Constants.Get(21772), Constants.Get(21776));
            CountLabel.Name = StringTable.Get(5305);
            CountLabel.Size = new Size(Constants.Get(21780), Constants.Get(21784));
            CountLabel.TabIndex = Constants.Get(21788);
            CountLabel.Text = StringTable.Get(5322);
            // 
            // ThirdValueBox
            // 
            ThirdValueBox.Border.Class = StringTable.Get(1085);
            ThirdValueBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21792);
            ThirdValueBox.Location = new Point(Constants.Get(21796), Constants.Get(21800));
            ThirdValueBox.Name = StringTable.Get(5333);
            ThirdValueBox.PreventEnterBeep = Constants.Get(21804) != 0;
            ThirdValueBox.Size = new Size(Constants.Get(21808), Constants.Get(21812));
            ThirdValueBox.TabIndex = Constants.Get(21816);
            // 
            // NoteLabel
            // 
            NoteLabel.BackColor = Sentinel097.Invoke();
            NoteLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21820);
            NoteLabel.Location = new Point(Constants.Get(21824), Constants.Get(21828));
            NoteLabel.Name = StringTable.Get(5354);
            NoteLabel.Size = new Size(Constants.Get(21832), Constants.Get(21836));
            NoteLabel.TabIndex = Constants.Get(21840);
            NoteLabel.Text = StringTable.Get(5371);
            // 
            // TimeGroup
            // 
            TimeGroup.BackColor = Sentinel097.Invoke();
            // FourthValueBox and CategoryLabel are declared near the end of this method but are
            // parented here to TimeGroup. A control's parent is decided by which Controls.Add call
            // it appears in, not by where its property block sits.
            TimeGroup.Controls.Add(FourthValueBox);
            TimeGroup.Controls.Add(FirstValueTextBox);
            TimeGroup.Controls.Add(CategoryLabel);
            TimeGroup.Controls.Add(EndLabel);
            TimeGroup.Controls.Add(PageLabel);
            TimeGroup.Controls.Add(FilePathTextBox);
            TimeGroup.Dock = (DockStyle)Constants.Get(21844);
            TimeGroup.Location = new Point(Constants.Get(21848), Constants.Get(21852));
            TimeGroup.Name = StringTable.Get(9081);
            TimeGroup.Size = new Size(Constants.Get(21856), Constants.Get(21860));
            TimeGroup.TabIndex = Constants.Get(21864);
            TimeGroup.TabStop = Constants.Get(21868) != 0;
            // 
            // FirstValueTextBox
            // 
            FirstValueTextBox.Border.Class = StringTable.Get(1085);
            FirstValueTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21872);
            FirstValueTextBox.Location = new Point(Constants.Get(21876), Constants.Get(21880));
            FirstValueTextBox.Name = StringTable.Get(27834);
            FirstValueTextBox.PreventEnterBeep = Constants.Get(21884) != 0;
            FirstValueTextBox.Size = new Size(Constants.Get(21888), Constants.Get(21892));
            FirstValueTextBox.TabIndex = Constants.Get(21896);
            // 
            // EndLabel
            // 
            EndLabel.BackColor = Sentinel097.Invoke();
            EndLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21900);
            EndLabel.Location = new Point(Constants.Get(21904), Constants.Get(21908));
            EndLabel.Name = StringTable.Get(9410);
            EndLabel.Size = new Size(Constants.Get(21912), Constants.Get(21916));
            EndLabel.TabIndex = Constants.Get(21920);
            EndLabel.Text = StringTable.Get(27855);
            // 
            // PageLabel
            // 
            PageLabel.BackColor = Sentinel097.Invoke();
            PageLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21924);
            PageLabel.Location = new Point(Constants.Get(21928), Constants.Get(21932));
            PageLabel.Name = StringTable.Get(5608);
            PageLabel.Size = new Size(Constants.Get(21936), Constants.Get(21940));
            PageLabel.TabIndex = Constants.Get(21944);
            PageLabel.Text = StringTable.Get(27866);
            // 
            // FilePathTextBox
            // 
            FilePathTextBox.Border.Class = StringTable.Get(1085);
            FilePathTextBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21948);
            FilePathTextBox.Location = new Point(Constants.Get(21952), Constants.Get(21956));
            FilePathTextBox.Name = StringTable.Get(2426);
            FilePathTextBox.PreventEnterBeep = Constants.Get(21960) != 0;
            FilePathTextBox.Size = new Size(Constants.Get(21964), Constants.Get(21968));
            FilePathTextBox.TabIndex = Constants.Get(21972);
            // OnLoadClick is attached to FilePathTextBox through Sentinel064.Apply. The same
            // helper also wires the time boxes below, so all of them react to the same kind of
            // event.
            Sentinel064.Apply(FilePathTextBox, new EventHandler(OnLoadClick));
            // 
            // DatePicker
            // 
            DatePicker.BackgroundStyle.Class = StringTable.Get(886);
            DatePicker.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(21976);
            // The Shortcut value is cast to eShortcut without a range check, just like the other
            // enum casts in this method.
            DatePicker.ButtonDropDown.Shortcut = (DevComponents.DotNetBar.eShortcut)Constants.Get(21980);
            DatePicker.ButtonDropDown.Visible = Constants.Get(21984) != 0;
            // CustomFormat only takes effect when Format selects the custom pattern. Changing one
            // of these two without the other can leave the pattern ignored.
            DatePicker.CustomFormat = StringTable.Get(27883);
            DatePicker.Format = (DevComponents.Editors.eDateTimePickerFormat)Constants.Get(21988);
            DatePicker.IsPopupCalendarOpen = Constants.Get(21992) != 0;
            DatePicker.Location = new Point(Constants.Get(21996), Constants.Get(22000));
            // These marked-date arrays get their length from the table and are created with
            // default entries. A length of zero gives an empty array, so no dates are marked. A
            // negative length throws OverflowException while the form is being built.
            DatePicker.MonthCalendar.AnnuallyMarkedDates = new DateTime[Constants.Get(22004)];
            DatePicker.MonthCalendar.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22008);
            DatePicker.MonthCalendar.CalendarDimensions = new Size(Constants.Get(22012), Constants.Get(22016));
            DatePicker.MonthCalendar.ClearButtonVisible = Constants.Get(22020) != 0;
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(22024);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = Constants.Get(22028);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(22032);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)Constants.Get(22036);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(22040);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = Constants.Get(22044);
            DatePicker.MonthCalendar.CommandsBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22048);
            // DisplayMonth uses the DateTime constructor with seven parts: year, month, day, hour,
            // minute, second and millisecond, in that order. If any part is out of range, for
            // example month 13 or day 0, ArgumentOutOfRangeException is thrown and the form is
            // never created.
            DatePicker.MonthCalendar.DisplayMonth = new DateTime(Constants.Get(22052), Constants.Get(22056), Constants.Get(22060), Constants.Get(22064), Constants.Get(22068), Constants.Get(22072), Constants.Get(22076));
            DatePicker.MonthCalendar.MarkedDates = new DateTime[Constants.Get(22080)];
            DatePicker.MonthCalendar.MonthlyMarkedDates = new DateTime[Constants.Get(22084)];
            DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(22088);
            DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = Constants.Get(22092);
            DatePicker.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = (DevComponents.DotNetBar.eColorSchemePart)Constants.Get(22096);
            DatePicker.MonthCalendar.NavigationBackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22100);
            DatePicker.MonthCalendar.TodayButtonVisible = Constants.Get(22104) != 0;
            // Like the arrays above, the length of WeeklyMarkedDays comes from the table, and its
            // entries start at the default DayOfWeek value.
            DatePicker.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[Constants.Get(22108)];
            DatePicker.Name = StringTable.Get(27916);
            DatePicker.Size = new Size(Constants.Get(22112), Constants.Get(22116));
            DatePicker.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(22120);
            DatePicker.TabIndex = Constants.Get(22124);
            // 
            // TimeLabel
            // 
            TimeLabel.BackColor = Sentinel097.Invoke();
            TimeLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22128);
            TimeLabel.Location = new Point(Constants.Get(22132), Constants.Get(22136));
            TimeLabel.Name = StringTable.Get(8446);
            TimeLabel.Size = new Size(Constants.Get(22140), Constants.Get(22144));
            TimeLabel.TabIndex = Constants.Get(22148);
            TimeLabel.Text = StringTable.Get(5218);
            // 
            // SaveButton
            // 
            SaveButton.AccessibleRole = (AccessibleRole)Constants.Get(22152);
            SaveButton.ColorTable = (DevComponents.DotNetBar.eButtonColor)Constants.Get(22156);
            SaveButton.Location = new Point(Constants.Get(22160), Constants.Get(22164));
            SaveButton.Name = StringTable.Get(25177);
            SaveButton.Size = new Size(Constants.Get(22168), Constants.Get(22172));
            SaveButton.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Constants.Get(22176);
            SaveButton.TabIndex = Constants.Get(22180);
            SaveButton.Text = StringTable.Get(27937);
            // The button field is named SaveButton, but its Click goes to OnCheckButtonClick, not
            // to OnSaveClick. Renaming either one needs this binding checked.
            SaveButton.Click += new EventHandler(OnCheckButtonClick);
            // 
            // ElapsedBox
            // 
            ElapsedBox.Border.Class = StringTable.Get(1085);
            ElapsedBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22184);
            ElapsedBox.Location = new Point(Constants.Get(22188), Constants.Get(22192));
            ElapsedBox.Name = StringTable.Get(27956);
            ElapsedBox.PreventEnterBeep = Constants.Get(22196) != 0;
            ElapsedBox.Size = new Size(Constants.Get(22200), Constants.Get(22204));
            ElapsedBox.TabIndex = Constants.Get(22208);
            // OnTimeValidated is attached to ElapsedBox through Sentinel064, the same helper that
            // wires StartTimeBox and EndTimeBox below.
            Sentinel064.Apply(ElapsedBox, new EventHandler(OnTimeValidated));
            // 
            // TitleLabel
            // 
            TitleLabel.BackColor = Sentinel097.Invoke();
            TitleLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22212);
            TitleLabel.Location = new Point(Constants.Get(22216), Constants.Get(22220));
            TitleLabel.Name = StringTable.Get(5192);
            TitleLabel.Size = new Size(Constants.Get(22224), Constants.Get(22228));
            TitleLabel.TabIndex = Constants.Get(22232);
            TitleLabel.Text = StringTable.Get(27975);
            // 
            // EndTimeBox
            // 
            EndTimeBox.Border.Class = StringTable.Get(1085);
            EndTimeBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22236);
            EndTimeBox.Location = new Point(Constants.Get(22240), Constants.Get(22244));
            EndTimeBox.Name = StringTable.Get(27990);
            // EndTimeBox is the only text box here with no PreventEnterBeep assignment, so it
            // keeps the control's default for that property.
            EndTimeBox.Size = new Size(Constants.Get(22248), Constants.Get(22252));
            EndTimeBox.TabIndex = Constants.Get(22256);
            // The names cross over: EndTimeBox is checked by ValidateFirstBox, and StartTimeBox
            // below is checked by ValidateSecondBox. Keep this pairing when editing either
            // handler.
            Sentinel064.Apply(EndTimeBox, new EventHandler(ValidateFirstBox));
            // EndTimeBox is the only box on this form that filters keystrokes through
            // OnNumericKeyPress. StartTimeBox and ElapsedBox accept any keys unless their
            // validators reject the text.
            EndTimeBox.KeyPress += new KeyPressEventHandler(OnNumericKeyPress);
            // 
            // ElapsedLabel
            // 
            ElapsedLabel.BackColor = Sentinel097.Invoke();
            ElapsedLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22260);
            ElapsedLabel.Location = new Point(Constants.Get(22264), Constants.Get(22268));
            ElapsedLabel.Name = StringTable.Get(5539);
            ElapsedLabel.Size = new Size(Constants.Get(22272), Constants.Get(22276));
            ElapsedLabel.TabIndex = Constants.Get(22280);
            ElapsedLabel.Text = StringTable.Get(28013);
            // 
            // StartTimeBox
            // 
            StartTimeBox.Border.Class = StringTable.Get(1085);
            StartTimeBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22284);
            StartTimeBox.Location = new Point(Constants.Get(22288), Constants.Get(22292));
            StartTimeBox.Name = StringTable.Get(28020);
            StartTimeBox.PreventEnterBeep = Constants.Get(22296) != 0;
            StartTimeBox.Size = new Size(Constants.Get(22300), Constants.Get(22304));
            StartTimeBox.TabIndex = Constants.Get(22308);
            Sentinel064.Apply(StartTimeBox, new EventHandler(ValidateSecondBox));
            // 
            // StartLabel
            // 
            StartLabel.BackColor = Sentinel097.Invoke();
            StartLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22312);
            StartLabel.Location = new Point(Constants.Get(22316), Constants.Get(22320));
            StartLabel.Name = StringTable.Get(1025);
            StartLabel.Size = new Size(Constants.Get(22324), Constants.Get(22328));
            StartLabel.TabIndex = Constants.Get(22332);
            StartLabel.Text = StringTable.Get(28059);
            // 
            // CategoryLabel
            // 
            CategoryLabel.BackColor = Sentinel097.Invoke();
            CategoryLabel.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22336);
            CategoryLabel.Location = new Point(Constants.Get(22340), Constants.Get(22344));
            CategoryLabel.Name = StringTable.Get(7743);
            CategoryLabel.Size = new Size(Constants.Get(22348), Constants.Get(22352));
            CategoryLabel.TabIndex = Constants.Get(22356);
            CategoryLabel.Text = StringTable.Get(28088);
            // 
            // FourthValueBox
            // 
            FourthValueBox.Border.Class = StringTable.Get(1085);
            FourthValueBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.Get(22360);
            FourthValueBox.Location = new Point(Constants.Get(22364), Constants.Get(22368));
            FourthValueBox.Name = StringTable.Get(28109);
            FourthValueBox.PreventEnterBeep = Constants.Get(22372) != 0;
            FourthValueBox.Size = new Size(Constants.Get(22376), Constants.Get(22380));
            FourthValueBox.TabIndex = Constants.Get(22384);
            // 
            // EntryForm4
            // 
            ClientSize = new Size(Constants.Get(22388), Constants.Get(22392));
            // DetailPanel is added before MainPanel. When both are docked, the panel added later
            // is laid out first, so swapping these two lines changes which panel claims its edge
            // first.
            Controls.Add(DetailPanel);
            Controls.Add(MainPanel);
            // Sentinel113.Apply receives the form and a flag made by comparing a table value with
            // zero. Which form setting it changes is not visible from here.
            Sentinel113.Apply(this, Constants.Get(22396) != 0);
            FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.Get(22400);
            // MaximizeBox is set through MaximizeBoxSetter with a flag made from a table value,
            // using the same compare-to-zero rule as the other flags.
            MaximizeBoxSetter.Invoke(this, Constants.Get(22404) != 0);
            Name = StringTable.Get(28132);
            StartPosition = (FormStartPosition)Constants.Get(22408);
            Text = StringTable.Get(27274);
            // OnFormShown is attached to the form through CitrineHolder. It is wired after all
            // controls are added, so the handler can rely on every child control being present.
            CitrineHolder.Invoke(this, new EventHandler(OnFormShown));
            // ResumeLayout(false) brings layout back without forcing an immediate pass. The
            // containers are resumed in the same order they were suspended.
            MainPanel.ResumeLayout(false);
            DetailPanel.ResumeLayout(false);
            ResultGroup.ResumeLayout(false);
            TimeGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DatePicker).EndInit();
            // The form is resumed last, so one layout pass of its own picks up all of the children
            // at once.
            ResumeLayout(false);
        }
    }
}
