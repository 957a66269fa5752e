using HMI.Core;
using HMI.Core.ChartData;
using HMI.RecordingLib.Providers.Spectrum;
using Level.Spectrum.Model;
using TextResources;

namespace Spectrum.Service.Factories.Proto
{
    /// <summary>
    /// Factory for creating axes from spectrum protobuf objects.
    /// </summary>
    class AxesFactory : IChartAxesFactory
    {
        private SpectrumBlock m_SpectrumBlock;

        /// <summary>
        /// Initializes a new instance of the AxesFactory class.
        /// </summary>
        public AxesFactory(SpectrumBlock spectrumBlock)
        {
            m_SpectrumBlock = spectrumBlock;
        }

        /// <summary>
        /// Creates the axes info.
        /// </summary>
        public IChartAxesInfo CreateAxesInfo()
        {
            // Both axes take their unit and label from the block; the block and both axes must be
            // non-null or this throws.
            IChartAxesInfo axesInfo = new SpectrumAxesInfo(
                                            new UnitModel(m_SpectrumBlock.XAxis.Unit.Id, m_SpectrumBlock.XAxis.Unit.Name, m_SpectrumBlock.XAxis.Unit.Symbol),
                                            new UnitModel(m_SpectrumBlock.YAxis.Unit.Id, m_SpectrumBlock.YAxis.Unit.Name, m_SpectrumBlock.YAxis.Unit.Symbol),
                                            m_SpectrumBlock.XAxis.Label.ToTextResource(),
                                            m_SpectrumBlock.YAxis.Label.ToTextResource());

            return axesInfo;
        }

    }
}
