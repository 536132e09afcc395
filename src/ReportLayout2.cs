using CrystalDecisions.CrystalReports.Engine;

namespace App
{
    /// <summary>
    /// Report layout that ReportFilterForm3 fills with its query's table and shows in its viewer.
    /// </summary>
    public sealed class ReportLayout2 : ReportClass
    {
    }
}
