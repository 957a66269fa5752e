using Demo.Demos;
using LorroVex.Application.Interfaces;
using System;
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
		/// <summary>
		/// Answers the device works out from a read request's data and its state, asked before the
		/// tables; none when null.
		/// </summary>
		public IDictionary<string, Func<byte[], byte[]>> RequestResponses { get; init; }
		/// <summary>
		/// The device's own check of a write to an object ("object.sub"): false refuses it; every
		/// write is taken when null.
		/// </summary>
		public Func<string, bool> TakesWrite { get; init; }
	}
}
