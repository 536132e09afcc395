// Stands in for the DevComponents DotNetBar UI library.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Schedule
{
    // The program only imports this namespace; the namespace needs one type to exist.
    public class CalendarView : Control
    {
    }
}
