using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace App
{
    internal static class SingletonHolder040
    {
        internal static DataGridViewRowCollection Invoke(DataGridView grid) => grid.Rows;
    }

    internal static class SingletonHolder041
    {
        internal static void Invoke(DateTimeInput input, string format) => input.CustomFormat = format;
    }

    internal static class SingletonHolder044
    {
        internal static void Apply(Bar bar, bool value) => bar.Stretch = value;
    }

    internal static class SingletonHolder045
    {
        internal static void Apply(RibbonLocalization localization, string text) => localization.QatDialogCategoriesLabel = text;
    }

    internal static class SingletonHolder049
    {
        internal static DataRelation Call(string name, DataColumn[] parentColumns, DataColumn[] childColumns, bool createConstraints) => new DataRelation(name, parentColumns, childColumns, createConstraints);
    }

    internal static class SingletonHolder051
    {
        internal static void Apply(ComboBoxItem item, int height) => item.DropDownHeight = height;
    }

    internal static class SingletonHolder052
    {
        internal static string Invoke(object[] parts) => string.Concat(parts);

        internal static string Apply(object[] parts) => Invoke(parts);

        internal static string Call(object[] parts) => Invoke(parts);

        internal static string Concat(object[] parts) => Invoke(parts);

        internal static string Execute(object[] parts) => Invoke(parts);

        internal static string Run(object[] parts) => Invoke(parts);
    }

    internal static class SingletonHolder056
    {
        internal static bool Invoke(DataRow row, DataColumn column) => (bool)row[column];
    }

    internal static class SingletonHolder058
    {
        internal static DataRow[] Invoke(DataRow row, DataRelation relation) => row.GetChildRows(relation);
    }
}
