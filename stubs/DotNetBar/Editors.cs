// Stands in for the DevComponents DotNetBar UI library.
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    // The values are those of System.Windows.Forms.DateTimePickerFormat, so one casts to the other.
    public enum eDateTimePickerFormat
    {
        Long = 1,
        Short = 2,
        Time = 4,
        Custom = 8
    }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }

        public eShortcut Shortcut { get; set; }
    }
}
