// Written for this build: the log category the calibration runners log under.
namespace GenericCalibration.Service.Process
{
    internal static class LogCategories
    {
        public const string Process = "Process";
    }
}
