using HMI.Core.Services.UnitLibrary.ServiceModel;
using LogLibrary;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Hart.SpectrumDetails;
using Spectrum.Service.Internationalization;
using System.Collections.Generic;

namespace Spectrum.Service.Hart.Factories.Device
{
    /// <summary>
    /// Factory to create chart factories for a spectrum read from the device
    /// </summary>
    internal class DeviceChartFactory : ChartFactoryBase
    {
        /// <summary>
        /// The unit library service
        /// </summary>
        private readonly IUnitLibraryService unitLibraryService;

        /// <summary>
        /// The spectrum service contract to use
        /// </summary>
        private readonly ISpectrumServiceContract spectrumServiceContract;

        /// <summary>
        /// Spectrum data which can be displayed
        /// </summary>
        private readonly IList<ISpectrumData> seriesData;

        /// <summary>
        /// Device Spectrum axes factory
        /// </summary>
        private AxesInfoFactory axesFactory;

        /// <summary>
        /// Converter for the spectrum values
        /// </summary>
        private UnitConverter unitConverter;

        /// <summary>
        /// Settings used for the conversions
        /// </summary>
        private ConversionSettings conversionSettings;

        /// <summary>
        /// Device settings for the annotation factory
        /// </summary>
        private HartDeviceSettings deviceSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceChartFactory"/> class
        /// </summary>
        /// <param name="logger">Logger instance to use for logging purposes</param>
        /// <param name="spectrumServiceTexts">Resource container with available texts</param>
        /// <param name="unitLibraryService">Unit library service to use for unit related conversions</param>
        /// <param name="spectrumServiceContract">The spectrum service contract to use</param>
        /// <param name="hartSpectrum">Spectrum being currently displayed</param>
        internal DeviceChartFactory(
            ILogger logger,
            SpectrumServiceTexts spectrumServiceTexts,
            IUnitLibraryService unitLibraryService,
            ISpectrumServiceContract spectrumServiceContract,
            SpectrumDataSet hartSpectrum) : base(logger, spectrumServiceTexts)
        {
            // Fields are assigned before CreateDataSources, which reads spectrumServiceContract.
            this.unitLibraryService = unitLibraryService;
            this.spectrumServiceContract = spectrumServiceContract;

            // Primary bytes hold the extended measurement frame and secondary bytes the plain
            // frame shown next to it.
            HartSpectrumExtendedFrame measurements = new HartSpectrumExtendedFrame(hartSpectrum.PrimaryBytes);
            HartSpectrumFrame rawData = new HartSpectrumFrame(hartSpectrum.SecondaryBytes);
            // The third entry combines measurement and secondary lines point by point.
            seriesData = new List<ISpectrumData>()
            {
                measurements,
                rawData,
                new PrecomputedSpectrumData(measurements.Lines, rawData.Lines)
            };

            // CreateDataSources must run before CreateUnitConverter and the axes factory, because
            // it sets conversionSettings which both depend on.
            CreateDataSources(hartSpectrum);
            CreateUnitConverter();

            // Built last, after conversionSettings has been taken from the data set.
            axesFactory = new AxesInfoFactory(spectrumServiceTexts, conversionSettings, unitLibraryService);
        }

        /// <inheritdoc/>
        public override IChartAnnotationsFactory GetAnnotationsFactory()
        {
            // Uses the device settings prepared in CreateDataSources from the contract and the
            // primary bytes.
            return new HartAnnotationFactory(
                Logger,
                Texts,
                GetAxesFactory().CreateAxesInfo(),
                unitConverter,
                deviceSettings,
                spectrumServiceContract);
        }

        /// <inheritdoc/>
        public override IChartAxesFactory GetAxesFactory()
        {
            return axesFactory;
        }

        /// <inheritdoc/>
        public override IChartSeriesFactory GetSeriesFactory()
        {
            return new HartSeriesFactory(GetAxesFactory().CreateAxesInfo(), unitConverter, Texts, seriesData);
        }

        /// <inheritdoc/>
        public override IZoomAreas GetZoomFactory()
        {
            // The full data is displayed, no zoom needed.
            return null;
        }

        /// <summary>
        /// Creates the unit converter
        /// </summary>
        private void CreateUnitConverter()
        {
            unitConverter = new UnitConverter(conversionSettings, unitLibraryService);
        }

        /// <summary>
        /// Creates the datasources
        /// </summary>
        /// <param name="hartSpectrum">Spectrum data</param>
        private void CreateDataSources(SpectrumDataSet hartSpectrum)
        {
            // Device settings combine the live configuration contract with the primary bytes of
            // the current spectrum.
            deviceSettings =
                new HartDeviceSettings(spectrumServiceContract.DeviceConfigurationContract, hartSpectrum.PrimaryBytes, true);

            // The conversion settings come with the data set, so every conversion uses the
            // configuration recorded with these bytes.
            conversionSettings = hartSpectrum.Configuration;
        }
    }
}
