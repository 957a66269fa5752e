/*
 * Builds the axes description for the HART spectrum chart. The X axis uses the unit model that the
 * unit library returns for the configured length unit. The Y axis uses a unit model built here
 * with a resource text. Both axes get their report labels from the service texts.
 */
using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using Spectrum.Service.Internationalization;

namespace Spectrum.Service.Hart.Factories
{
    internal class AxesInfoFactory : IChartAxesFactory
    {
        #region Fields (3)

        private readonly SpectrumServiceTexts serviceTexts;
        private readonly HartSpectrumSettings spectrumSettings;
        private readonly IUnitLibraryService unitLibraryService;
        #endregion Fields
        internal AxesInfoFactory(
            SpectrumServiceTexts texts,
            HartSpectrumSettings settings,
            IUnitLibraryService unitLibrary)
        {
            serviceTexts = texts;
            spectrumSettings = settings;
            unitLibraryService = unitLibrary;
        }

        #region Methods (1)

        // Public Methods (1)

        public IChartAxesInfo CreateAxesInfo()
        {
            // Each call builds a new axes object, so a change to the length unit setting shows up
            // on the next call; the Y unit reads no setting at all.
            IChartAxesInfo axesInfo = new SpectrumAxesInfo(
                unitLibraryService.GetUnitModel(
                    spectrumSettings.LengthUnit),
                new HMI.Core.UnitModel(
                    -1,
                    string.Empty,
                    StringResources.GetResource(
                        25834)),
                serviceTexts.Report_XAxisLabel,
                serviceTexts.Report_YAxisLabel);

            return axesInfo;
        }
        #endregion Methods
    }
}
