// Stands in for Crystal Reports, a report renderer: a report keeps its data, and the viewer shows
// the data in a grid.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    // Shows the report's data as a grid instead of rendering its layout.
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                grid.DataSource = report == null ? null : report.DataSource;
            }
        }

        public void Zoom(int zoomLevel)
        {
        }
    }
}
