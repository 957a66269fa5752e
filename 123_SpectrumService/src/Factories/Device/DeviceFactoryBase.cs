using System;
using HMI.Core.ChartData;
using LogLibrary;
using Spectrum.Service.Contracts;
using Spectrum.Service.Internationalization;
using Level.Spectrum.Model;
using TextResources;

namespace Spectrum.Service.Factories.Device
{
    /// <summary>
    ///     Factory for creating chart annotations for spectrum chart from data stored in device.
    /// </summary>
    abstract class DeviceFactoryBase : SpectrumAnnotationsFactoryBase
    {
        protected readonly ISpectrumServiceBaseContract serviceContract;

        /// <summary>
        ///     Initializes a new instance of the DeviceFactoryBase class.
        /// </summary>
        internal DeviceFactoryBase(ILogger logger, SpectrumServiceTexts spectrumServiceTexts, IChartAxesInfo chartAxesInfo, ISpectrumServiceBaseContract spectrumServiceContract) : base(logger, spectrumServiceTexts, chartAxesInfo)
        {
            // Checked up front so a missing contract fails at construction rather than later, when
            // subclasses use serviceContract.
            if (spectrumServiceContract == null)
            {
                throw new ArgumentNullException(nameof(spectrumServiceContract));
            }

            serviceContract = spectrumServiceContract;
        }

        /// <summary>
        ///     Verifies if value of specified annotation type is visible.
        /// </summary>
        protected virtual bool IsAnnotationValueVisible(SpectrumAnnotation.Type annotationType)
        {
            return true;
        }
    }
}
