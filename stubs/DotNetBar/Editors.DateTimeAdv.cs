// Stands in for the DevComponents DotNetBar UI library.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker
    {
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public ElementStyle BackgroundStyle { get; set; } = new ElementStyle();

        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();

        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();

        public eDotNetBarStyle Style { get; set; }

        public bool IsPopupCalendarOpen { get; set; }

        public new eDateTimePickerFormat Format
        {
            get { return (eDateTimePickerFormat)base.Format; }
            set { base.Format = (DateTimePickerFormat)value; }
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
    }
}
