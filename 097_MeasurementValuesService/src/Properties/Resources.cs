// Stand-in for the part's lost resource designer classes, written from the Recorder that reads them.
namespace MeasurementValuesService.Properties
{
    internal static class Resources
    {
        internal const string Recorder_MeasurementsProviderDescription = "Measurements";

        internal const string Recorder_MeasurementsProviderVersion = "1.0.0";
    }

    internal static class SDTextResources
    {
        internal const string HMI_ERROR_LOGGING = "HMI error";
    }
}
