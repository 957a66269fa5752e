using HMI.Core.ChartData;
using Prism.Events;

namespace Spectrum.Service.API
{
	/// <summary>
	/// Event sends the spectrum chart data to the chart service.
	/// This event is used by the spectrum service to send its chart data to the chart service.
	/// </summary>
	public class SpectrumChartAvailableEvent : PubSubEvent<IChartData>
	{
	}
}
