/*
 * Reports that no limitation status has a graphical rendering: always false.
 */
namespace HMI.Core.Services.Measurements
{
    public static class MeasurementStatusExtensions
    {
        public static bool HasGraphicalRendering(this LimitationStatus status)
        {
            return false;
        }
    }
}
