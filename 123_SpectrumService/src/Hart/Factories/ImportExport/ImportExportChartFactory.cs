using HMI.Core.Services.UnitLibrary.ServiceModel;
using LevelImportExport.Entities.Specific;
using LogLibrary;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Hart.SpectrumDetails;
using Spectrum.Service.Internationalization;
using System.Collections.Generic;
using System.Linq;

namespace Spectrum.Service.Hart.Factories.ImportExport
{
    /// <summary>
    /// Factory to create chart factories for a spectrum imported from an import/export file
    /// </summary>
    internal class ImportExportChartFactory : ChartFactoryBase
    {
        /// <summary>
        /// Spectrum which was imported form import/export file
        /// </summary>
        private readonly SpectrumInformation spectrumInformation;

        /// <summary>
        /// The spectrum service contract to use
        /// </summary>
        private readonly ISpectrumServiceContract spectrumServiceContract;

        /// <summary>
        /// Axes factory to use for the conversions
        /// </summary>
        private readonly IChartAxesFactory axesFactory;

        /// <summary>
        /// Spectrum data which can be displayed
        /// </summary>
        private readonly IList<ISpectrumData> seriesData;

        /// <summary>
        /// Converter for the spectrum values
        /// </summary>
        private UnitConverter unitConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportExportChartFactory"/> class.
        /// </summary>
        /// <param name="logger">Logger instance to use for logging purposes</param>
        /// <param name="spectrumServiceTexts">Available text resources used by the spectrum service</param>
        /// <param name="spectrumInformation">Spectrum imported form import/export file</param>
        /// <param name="unitLibraryService">Unit library service to use for unit related conversions</param>
        /// <param name="spectrumServiceContract">The spectrum service contract to use</param>
        internal ImportExportChartFactory(
            ILogger logger,
            SpectrumServiceTexts spectrumServiceTexts,
            SpectrumInformation spectrumInformation,
            IUnitLibraryService unitLibraryService,
            ISpectrumServiceContract spectrumServiceContract) : base(logger, spectrumServiceTexts)
        {
            // The same imported spectrum feeds the conversion settings, the annotation device
            // settings and both data frames, so all of them describe one recording.
            this.spectrumInformation = spectrumInformation;
            this.spectrumServiceContract = spectrumServiceContract;

            // Distances are converted from the device's base length unit, which is taken from the
            // live contract rather than from the imported file.
            ConversionSettings conversionSettings =
                new ConversionSettings(spectrumServiceContract.DeviceConfigurationContract.BaseDeviceLengthUnit, spectrumInformation, unitLibraryService);
            unitConverter = new UnitConverter(conversionSettings, unitLibraryService);

            // EmptySpectrum is dereferenced without a null check, so an import without an empty
            // spectrum throws here, while a missing raw spectrum is passed on as null.
            HartSpectrumFrame emptyData = new HartSpectrumFrame(spectrumInformation.EmptySpectrum.Data.ToList());
            HartSpectrumExtendedFrame measurementData = new HartSpectrumExtendedFrame(spectrumInformation?.RawSpectrum?.Data.ToList());
            // Order matters: measurement first, empty spectrum second, then the combined series
            // built from the lines of both.
            seriesData = new List<ISpectrumData>()
            {
                measurementData,
                emptyData,
                new PrecomputedSpectrumData(measurementData.Lines, emptyData.Lines)
            };

            // The axes factory shares the conversion settings with the unit converter so axes and
            // values use the same units.
            axesFactory = new AxesInfoFactory(spectrumServiceTexts, conversionSettings, unitLibraryService);
        }

        /// <inheritdoc/>
        public override IChartAnnotationsFactory GetAnnotationsFactory()
        {
            // A new axes info is created on each call, so annotations always reflect the current
            // conversion settings.
            return new HartAnnotationFactory(
                Logger,
                Texts,
                axesFactory.CreateAxesInfo(),
                unitConverter,
                new HartDeviceSettings(spectrumInformation),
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
            // The series factory gets the same list instance each time; the frames are decoded
            // once in the constructor.
            return new HartSeriesFactory(axesFactory.CreateAxesInfo(), unitConverter, Texts, seriesData);
        }

        /// <inheritdoc/>
        public override IZoomAreas GetZoomFactory()
        {
            // The full data is displayed, no zoom needed.
            return null;
        }
    }
}
