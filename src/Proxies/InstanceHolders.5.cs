using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    internal static class InstanceHolder081
    {
        internal static int Execute(object value) => Convert.ToInt32(value);
    }

    internal static class InstanceHolder083
    {
        internal static void Invoke(DataGridView grid, bool value) => grid.EnableHeadersVisualStyles = value;

        internal static void Apply(DataGridView grid, bool value) => Invoke(grid, value);
    }

    internal static class InstanceHolder084
    {
        internal static void Invoke(DevComponents.Editors.DateTimeAdv.MonthCalendarAdv calendar, DateTime[] dates) => calendar.MonthlyMarkedDates = dates;
    }

    internal static class InstanceHolder087
    {
        internal static DataRow Invoke(DataRowCollection rows, object[] values) => rows.Add(values);
    }

    internal static class InstanceHolder088
    {
        internal static void Invoke(DbConnection connection) => connection.Open();
    }

    internal static class InstanceHolder090
    {
        internal static int Invoke(DbDataAdapter adapter, DataSet dataSet) => adapter.Fill(dataSet);
    }

    internal static class InstanceHolder092
    {
        internal static void Invoke(DataRow row, int columnIndex, object value) => row[columnIndex] = value;
    }

    internal static class InstanceHolder093
    {
        internal static void Invoke(DevComponents.Editors.DateTimeAdv.MonthCalendarItem calendar, DateTime[] dates) => calendar.AnnuallyMarkedDates = dates;
    }

    internal static class InstanceHolder094
    {
        internal static object Invoke(DataRow row, int columnIndex) => row[columnIndex];

        internal static object Call(DataRow row, int columnIndex) => Invoke(row, columnIndex);
    }

    internal static class InstanceHolder096
    {
        internal static void Apply(DevComponents.DotNetBar.RibbonControl ribbon, int height) => ribbon.TabGroupHeight = height;
    }

    internal static class InstanceHolder097
    {
        internal static Bitmap Invoke() => IconResources.Share_alt_2;
    }
}
