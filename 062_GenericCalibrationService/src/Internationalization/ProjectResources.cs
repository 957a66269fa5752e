// Written for this build: the project's log message resources (the resx class is not among the
// decompiled sources), English only.
namespace GenericCalibration.Service.Internationalization
{
    internal static class ProjectResources
    {
        public static string CalibrationFailed => "Calibration failed.";

        public static string RestoreFailed => "Restoring the factory calibration failed.";
    }
}
