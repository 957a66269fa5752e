// Written from its callers: the log texts of the write-lock services, named after their keys.
namespace WriteLockService
{
    internal static class Resources
    {
        public const string ReadingFromDevice = "Reading from the device failed.";
    }
}
