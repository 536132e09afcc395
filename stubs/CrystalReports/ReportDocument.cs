using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private readonly ParameterFields parameterFields = new ParameterFields();

        internal DataTable DataSource { get; private set; }

        public ParameterFields ParameterFields
        {
            get { return parameterFields; }
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetParameterValue(string name, object value)
        {
            parameterFields[name] = value;
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}
