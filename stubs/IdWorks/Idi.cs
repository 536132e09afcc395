// Stands in for the fingerprint and ID device SDK: no device is found, and no event is raised.
namespace Itworks.Idworks.IdiWrapper
{
    public delegate void IdentReceiveDataEventHandler(IdentEventArgs e);

    public delegate void ImageCaptureEventHandler(ImageCaptureEventArgs e);

    // Identification device. None is attached: every call reports DeviceNotFound, the handle is
    // left as it was, and neither event is ever raised.
    public static class Idi
    {
        public static event IdentReceiveDataEventHandler IdentReceiveData;

        public static event ImageCaptureEventHandler ImageCapture;

        public static IdiResultTypes Initialize(uint handle)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes Open(ref uint handle)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes Reset(uint handle)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes AddFingerprint(uint handle, FingerprintInfo info)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes SetSensor(uint handle, string sensorId)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes SetSensorType(uint handle, SensorTypes sensorType, string sensorId)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes CreateSession(uint handle, SensorTypes sensorType, string sensorId, string firstSetting, string secondSetting)
        {
            return IdiResultTypes.DeviceNotFound;
        }

        public static IdiResultTypes StartIdentification(uint handle, string sensorId)
        {
            return IdiResultTypes.DeviceNotFound;
        }
    }
}
