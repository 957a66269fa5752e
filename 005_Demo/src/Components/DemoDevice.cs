using Demo.Demos;
using LorroVex.Application.Interfaces;
using System.Collections.Generic;

namespace Demo.Components
{
	/// <summary>
	/// Groups a simulated device with its canned responses, keyed by string.
	/// </summary>
	public class DemoDevice
	{
		public IKBleDevice LorroVexDevice { get; init; }
		public IDictionary<string, DemoMeasurement> MeasurementResponses { get; init; }
		public IDictionary<string, DemoPollData> PollDataResponses { get; init; }
		public IDictionary<string, byte[]> Responses { get; init; }
	}
}
