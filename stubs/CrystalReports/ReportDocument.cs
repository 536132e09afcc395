// Stands in for Crystal Reports, a report renderer: a report keeps its data, and the viewer shows
// the data in a grid.
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        internal DataTable DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
