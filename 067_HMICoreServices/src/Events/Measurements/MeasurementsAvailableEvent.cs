using Prism.Events;

namespace HMI.Core.Services.Events.Measurements
{
	/// <summary>
	/// For notifying that new sets of measurement summaries are available in the LiveMeasurements
	/// </summary>
	public class MeasurementsAvailableEvent : PubSubEvent<MeasurementsAvailablePayload> { }
}
