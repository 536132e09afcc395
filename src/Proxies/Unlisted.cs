using System.Data;
using System.Windows.Forms;
using Itworks.Idworks;
using Itworks.Idworks.IdiWrapper;
using Npgsql;

namespace App
{
    internal static class ScanSession
    {
        internal static IdiResultTypes Invoke(uint handle, SensorTypes sensorType, string sensorId, string firstSetting, string secondSetting) => Idi.CreateSession(handle, sensorType, sensorId, firstSetting, secondSetting);
    }

    internal static class IdentEvents
    {
        internal static void Invoke(IdentReceiveDataEventHandler handler) => Idi.IdentReceiveData += handler;
    }

    internal static class CaptureEvents
    {
        internal static void Invoke(ImageCaptureEventHandler handler) => Idi.ImageCapture += handler;
    }

    internal static class ConfigGrid
    {
        internal static void RefreshGrid(DataGridView grid, DataTable table) => grid.DataSource = table;
    }

    internal static class ColumnHeaderText
    {
        internal static void Invoke(DataGridViewColumn column, string text) => column.HeaderText = text;
    }

    internal static class ErrorLogger
    {
        internal static void Invoke(NpgsqlTransaction transaction) => transaction.Rollback();
    }
}
