/*
 * Gives a recording's duration as end time minus start time, which is negative if the end precedes
 * the start.
 */
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Mobile.Extensions;

internal static class RecordingExtensions
{
    public static TimeSpan GetDurationTime(this IRecording recording)
    {
        return recording.EndTime.Subtract(recording.StartTime);
    }
}
