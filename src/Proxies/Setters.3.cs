using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Npgsql;

namespace App
{
    internal static class AutoScaleModeSetter
    {
        internal static void Call(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;

        internal static void Execute(ContainerControl control, AutoScaleMode mode) => Call(control, mode);
    }

    internal static class SelectCommandSetter
    {
        internal static void Invoke(NpgsqlDataAdapter adapter, NpgsqlCommand command) => adapter.SelectCommand = command;
    }

    internal static class SelectedTabIndexSetter
    {
        internal static void Apply(SuperTabControl tabControl, int index) => tabControl.SelectedTabIndex = index;
    }

    internal static class SelectedTabFontSetter
    {
        internal static void Apply(SuperTabControl tabControl, Font font) => tabControl.SelectedTabFont = font;
    }

    internal static class ManagerStyleSetter
    {
        internal static void Apply(StyleManager manager, eStyle style) => manager.ManagerStyle = style;
    }

    internal static class LocalizationSetter8
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogCaption = text;
    }

    internal static class LocalizationSetter3
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatAddItemText = text;
    }

    internal static class ComboWidthSetter
    {
        internal static void Apply(ComboBoxItem item, int width) => item.ComboWidth = width;
    }

    internal static class CalendarOptionSetter
    {
        internal static void Invoke(MonthCalendar calendar, int count) => calendar.MaxSelectionCount = count;
    }

    internal static class ButtonFlagSetter
    {
        internal static void Apply(ButtonItem item, bool value) => item.BeginGroup = value;
    }
}
