// Stands in for the DevComponents DotNetBar UI library.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public eDotNetBarStyle Style { get; set; }

        public bool IsPopupCalendarOpen { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return (eDateTimePickerFormat)base.Format; }
            set { base.Format = (DateTimePickerFormat)value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MonthCalendarItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();

        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();

        public DateTime DisplayMonth { get; set; }

        public DateTime SelectedDate { get; set; }

        public Size CalendarDimensions { get; set; }

        public Size DaySize { get; set; }

        public Font Font { get; set; }

        public bool ClearButtonVisible { get; set; }

        public bool TodayButtonVisible { get; set; }

        public DateTime[] AnnuallyMarkedDates { get; set; }

        public DateTime[] MonthlyMarkedDates { get; set; }

        public DateTime[] MarkedDates { get; set; }

        public DateTime[] DisabledDates { get; set; }

        public DateTime[] DayStyledDates { get; set; }

        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    public class MonthCalendarAdv : MonthCalendar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();

        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();

        public bool ContainerControlProcessDialogKey { get; set; }

        public DateTime DisplayMonth { get; set; }

        public DateTime[] AnnuallyMarkedDates
        {
            get { return AnnuallyBoldedDates; }
            set { AnnuallyBoldedDates = value; }
        }

        public DateTime[] MonthlyMarkedDates
        {
            get { return MonthlyBoldedDates; }
            set { MonthlyBoldedDates = value; }
        }

        public DateTime[] MarkedDates
        {
            get { return BoldedDates; }
            set { BoldedDates = value; }
        }

        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }
}
