// Stand-in written from its callers: SpectrumChartDataBase hands itself to its serializer, the spectrum services implement it.
using HMI.Core.ChartData;

namespace Level.Spectrum
{
    /// <summary>
    /// Turns spectrum chart data into the string form that is stored and read back.
    /// </summary>
    public interface ISpectrumChartSerializer
    {
        string Serialize(IChartData chartData);
    }
}
