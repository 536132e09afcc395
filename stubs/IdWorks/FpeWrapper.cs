// Stands in for the fingerprint and ID device SDK: no device is found, and no event is raised.
namespace Itworks.Idworks
{
    // Fingerprint matching engine. It ships with the device, so without one it reports EngineNotFound.
    public static class FpeWrapper
    {
        public static FpeResultTypes Initialize(uint fingerHandle)
        {
            return FpeResultTypes.EngineNotFound;
        }

        public static FpeResultTypes InitializeEngine()
        {
            return FpeResultTypes.EngineNotFound;
        }
    }
}
