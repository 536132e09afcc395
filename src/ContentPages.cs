// Pages that MainForm2 opens whose content is not part of this source: each is an empty page that
// keeps the key it is handed.
using System.Windows.Forms;

namespace App
{
    public sealed class PageEditorControl : UserControl
    {
        public string TableName;
    }

    public sealed class RecordsPanel : UserControl
    {
        public string DataSourceName;
    }

    public sealed class FourthPage : UserControl
    {
        public string TableName;
    }

    public sealed class DataGridForm : UserControl
    {
        public string RecordId;
    }

    public sealed class PageListControl : UserControl
    {
        public string CurrentPageKey;
    }

    public sealed class PageEditorControl4 : UserControl
    {
        public string cacheKey;
    }

    public sealed class PageManagerControl : UserControl
    {
        public string tableName;
    }

    public sealed class QueryGridControl : UserControl
    {
        public string TableName;
    }
}
