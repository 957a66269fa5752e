/*
 * Supplies the proto-based axes, series and annotations factories for one SpectrumBlock, all built
 * around a single AxesFactory created in the constructor. The annotations and series factories are
 * new on each call, and each receives a fresh axes info from CreateAxesInfo. No zoom factory is
 * given, so GetZoomFactory returns null.
 */
using HMI.Core.ChartData;
using HMI.RecordingLib.Providers.Spectrum;
using LogLibrary;
using Spectrum.Service.Internationalization;

namespace Spectrum.Service.Factories.Proto
{
    class SpectrumChartFactory : ChartFactoryBase
    {
        private readonly SpectrumBlock m_SpectrumBlock;
        private AxesFactory m_ChartAxesFactory;

        public SpectrumChartFactory(ILogger logger, SpectrumServiceTexts spectrumServiceTexts, SpectrumBlock spectrumBlock) : base(logger, spectrumServiceTexts)
        {
            m_SpectrumBlock = spectrumBlock;
            m_ChartAxesFactory = new AxesFactory(spectrumBlock);
        }

        public override IChartAnnotationsFactory GetAnnotationsFactory()
        {
            return new AnnotationsFactory(Logger, Texts, m_ChartAxesFactory.CreateAxesInfo(), m_SpectrumBlock);
        }

        public override IChartAxesFactory GetAxesFactory()
        {
            return m_ChartAxesFactory;
        }

        public override IChartSeriesFactory GetSeriesFactory()
        {
            return new SeriesFactory(m_SpectrumBlock, m_ChartAxesFactory.CreateAxesInfo(), Texts);
        }

        public override IZoomAreas GetZoomFactory()
        {
            return null;
        }
    }
}
