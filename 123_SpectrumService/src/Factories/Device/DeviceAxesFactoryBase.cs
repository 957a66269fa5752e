using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Spectrum.Service.Contracts;
using Spectrum.Service.Internationalization;

namespace Spectrum.Service.Factories.Device
{
    /// <summary>
    /// Factory for creating axes from data stored in device.
    /// </summary>
    abstract class DeviceAxesFactoryBase : IChartAxesFactory
    {
        protected readonly IUnitLibraryService unitService;
        protected readonly SpectrumServiceTexts texts;
        protected readonly ISpectrumServiceBaseContract serviceContract;

        /// <summary>
        /// Initializes a new instance of the DeviceAxesFactoryBase class.
        /// </summary>
        public DeviceAxesFactoryBase(SpectrumServiceTexts texts, IUnitLibraryService unitLibraryService, ISpectrumServiceBaseContract spectrumServiceContract)
        {
            this.texts = texts;
            serviceContract = spectrumServiceContract;
            unitService = unitLibraryService;
        }

        /// <summary>
        /// Creates the axes info.
        /// </summary>
        public abstract IChartAxesInfo CreateAxesInfo();
    }
}
