using HMI.Core.Services.UnitLibrary.ServiceModel;
using Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC
{
    /// <summary>
    /// Unit settings to use with <see cref="SpectrumUnitConverter"/>
    /// </summary>
    internal class SpectrumUnitSettings : UnitSettingsBase
    {
        /// <summary>
        /// Gets the calculated offset for indexes to distance conversion.
        /// 
        /// distance = <see cref="FactorForDistance"/> * indexes + <see cref="OffsetForDistance"/>;
        /// </summary>
        public double OffsetForDistance { get; private set; }

        /// <summary>
        /// Gets the calculated factor for indexes to distance conversion.
        /// 
        /// distance = <see cref="FactorForDistance"/> * indexes + <see cref="OffsetForDistance"/>;
        /// </summary>
        public double FactorForDistance { get; private set; }

        /// <summary>
        /// Gets the curent TBM enablement state
        /// </summary>
        public bool IsTbmEnabled { get; private set; }

        /// <summary>
        /// Gets the interface1 factory distance
        /// </summary>
        public double FactIndexDistance { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumUnitSettings"/> class.
        /// </summary>
        /// <param name="spectrumServiceContract">Spectrum service C# contract to obtain information from</param>
        /// <param name="unitLibraryService">Unit library to use for conversions</param>
        public SpectrumUnitSettings(ISpectrumServiceContract spectrumServiceContract, IUnitLibraryService unitLibraryService) : base(unitLibraryService)
        {
            // All settings are filled at construction and are read-only afterwards.
            ProvideTbmProperties(spectrumServiceContract);
        }

        /// <summary>
        /// Provides TBM-specific properties
        /// </summary>
        /// <param name="spectrumServiceContract">The spectrum service contract to use</param>
        private void ProvideTbmProperties(ISpectrumServiceContract spectrumServiceContract)
        {
            // Value is read on each contract value without a null check, so every contract value
            // used here must be present.
            LengthUnit = spectrumServiceContract.LengthUnit.Value;

            BaseDeviceLengthUnit = spectrumServiceContract.DeviceLengthUnitId;
            // Factor and offset map a point index to a distance in the device base unit, as used
            // by SpectrumUnitConverter.ConvertValue.
            FactorForDistance = spectrumServiceContract.CorrectedSpectrumContract.FactorForDistance.Value;
            OffsetForDistance = spectrumServiceContract.CorrectedSpectrumContract.OffsetForDistance.Value;
            FactIndexDistance = spectrumServiceContract.AnnotationsContract.FactIndex2Distance.Value;
            // The contract stores the TBM state as a number; any nonzero value counts as enabled.
            IsTbmEnabled = spectrumServiceContract.AnnotationsContract.IsTBMEnabled.Value != 0;
        }
    }
}
