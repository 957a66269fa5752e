using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;
using Spectrum.Service.Factories.Device;
using Spectrum.Service.Internationalization;
using System.Diagnostics.CodeAnalysis;

namespace Spectrum.Service.GDC.Factories
{
    /// <summary>
    /// Implements device specific methods to create IChartAxesInfo object for GDC.
    /// </summary>
    /// <seealso cref="DeviceAxesFactoryBase" />
    [SuppressMessage("Style", "IDE0063:Simplify using-statement", Justification = "Code readability")]
    internal class AxesInfoFactory : DeviceAxesFactoryBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AxesInfoFactory" /> class.
        /// </summary>
        /// <param name="texts">The texts used in GDC spectrum service.</param>
        /// <param name="unitLibraryService">The service to access the unit library.</param>
        /// <param name="spectrumServiceBaseContract">The <see cref="ISpectrumServiceBaseContract"/> object to get the required information for axes info.</param>
        internal AxesInfoFactory(SpectrumServiceTexts texts, IUnitLibraryService unitLibraryService, ISpectrumServiceBaseContract spectrumServiceBaseContract)
            : base(texts, unitLibraryService, spectrumServiceBaseContract)
        {
        }

        #endregion Constructor

        #region Methods - PUBLIC

        /// <summary>
        /// Creates the chart axes info object.
        /// </summary>
        public override IChartAxesInfo CreateAxesInfo()
        {

            // The base contract must be an ISpectrumServiceContract, and LengthUnit must be set,
            // or the next statement throws.
            var sspec = serviceContract as ISpectrumServiceContract;

            // The X axis uses the device length unit, so it matches the converted annotation
            // distances.
            SpectrumAxesInfo info = new(unitService.GetUnitModel(sspec.LengthUnit.Value),
                new UnitModel(-1, string.Empty, "dB"
                     ),
                texts.Report_XAxisLabel,
                texts.Report_YAxisLabel);

            return info;
        }

        #endregion Methods - PUBLIC
    }
}
