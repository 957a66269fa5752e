// Stand-in written from its callers: the base of the chart factories for recorded (Proto) and device (GDC) spectra.
using LogLibrary;
using Spectrum.Service.Internationalization;

namespace Spectrum.Service.Factories
{
    /// <summary>
    /// Holds the logger and texts every chart factory hands on to the axes, series, annotation and zoom factories it creates.
    /// </summary>
    internal abstract class ChartFactoryBase : IChartFactories
    {
        protected ChartFactoryBase(ILogger logger, SpectrumServiceTexts texts)
        {
            Logger = logger;
            Texts = texts;
        }

        protected ILogger Logger { get; }

        protected SpectrumServiceTexts Texts { get; }

        public abstract IChartAxesFactory GetAxesFactory();

        public abstract IChartSeriesFactory GetSeriesFactory();

        public abstract IChartAnnotationsFactory GetAnnotationsFactory();

        public abstract IZoomAreas GetZoomFactory();
    }
}
