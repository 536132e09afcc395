// Stands in for the fingerprint and ID device SDK: no device is found, and no event is raised.
using System;
using System.Drawing;

namespace Itworks.Idworks
{
    public enum IdiResultTypes
    {
        Success,
        DeviceNotFound
    }

    public enum IslResultTypes
    {
        Success,
        DeviceNotFound
    }

    public enum FpeResultTypes
    {
        Success,
        EngineNotFound
    }

    public enum SensorTypes
    {
    }

    public class FingerprintInfo
    {
        public int Tag { get; set; }

        public int FingerIndex { get; set; }

        public int IndexingValue { get; set; }

        public object FingerData { get; set; }
    }

    public class IdentMessage
    {
        public int MsgID { get; set; }

        public string Tag { get; set; }
    }

    public class IdentEventArgs : EventArgs
    {
        public IdentMessage IdentMessage { get; set; }
    }

    public class ImageCaptureEventArgs : EventArgs
    {
        public Image FingerImage { get; set; }
    }
}
