// Stands in for the fingerprint and ID device SDK: no device is found, and no event is raised.
namespace Itworks.Idworks
{
    // Sensor listing library. No sensor is attached, so every call reports DeviceNotFound.
    public static class IslWrapper
    {
        public class DeviceInfo
        {
            public string SensorID { get; set; }
        }

        public static IslResultTypes Initialize()
        {
            return IslResultTypes.DeviceNotFound;
        }

        public static IslResultTypes EnumerateDevices()
        {
            return IslResultTypes.DeviceNotFound;
        }

        public static IslResultTypes GetDeviceCount(ref int count)
        {
            count = 0;
            return IslResultTypes.DeviceNotFound;
        }

        public static IslResultTypes GetDeviceInfo(ref DeviceInfo[] devices, int count)
        {
            devices = new DeviceInfo[0];
            return IslResultTypes.DeviceNotFound;
        }

        public static IslResultTypes Terminate()
        {
            return IslResultTypes.DeviceNotFound;
        }
    }
}
