using Prism.Events;

namespace HMI.Core.Services.Events.Measurements
{
    /// <summary>
    /// For notifying that the live meaurements are being recorded iondependently on the current view
    /// </summary>
    public class MeasurementsRecordingEvent : PubSubEvent<bool> { }
}
