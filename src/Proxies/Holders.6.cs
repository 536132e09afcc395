using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Itworks.Idworks;
using Npgsql;

namespace App
{
    internal static class GladeHolder
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogRemoveButton = text;
    }

    internal static class GardenHolder
    {
        internal static Bitmap Invoke() => IconResources.Pin;
    }

    internal static class FernHolder
    {
        internal static void Invoke(MonthCalendarAdv calendar, DayOfWeek[] days) => calendar.WeeklyMarkedDays = days;
    }

    internal static class FellHolder
    {
        internal static void Invoke(CheckBox box, bool value) => box.Checked = value;
    }

    internal static class EngineHolder
    {
        internal static FpeResultTypes Execute() => FpeWrapper.InitializeEngine();
    }

    internal static class ElmHolder
    {
        internal static NpgsqlTransaction Invoke(NpgsqlConnection connection) => connection.BeginTransaction();
    }

    internal static class EddyHolder
    {
        internal static void Invoke(MonthCalendar calendar, bool value) => calendar.ShowWeekNumbers = value;
    }

    internal static class CedarHolder
    {
        internal static IslResultTypes Execute(ref IslWrapper.DeviceInfo[] devices, int count) => IslWrapper.GetDeviceInfo(ref devices, count);
    }

    internal static class AtlasHolder
    {
        internal static SubItemsCollection Apply(RibbonControl ribbon) => ribbon.QuickToolbarItems;
    }

    internal static class ArborHolder
    {
        internal static Cursor Run() => Cursors.Default;
    }
}
