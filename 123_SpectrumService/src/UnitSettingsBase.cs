// Stand-in written from its callers: the unit settings the spectrum unit converter and zoom factory read.
using HMI.Core.Services.UnitLibrary.ServiceModel;

namespace Spectrum.Service
{
    /// <summary>
    /// The device's base length unit, the length unit shown, and how many decimals distances and amplitudes keep.
    /// </summary>
    internal abstract class UnitSettingsBase
    {
        private const int DefaultDistancePrecision = 3;
        private const int DefaultAmplitudePrecision = 1;

        private readonly IUnitLibraryService unitLibraryService;

        protected UnitSettingsBase(IUnitLibraryService unitLibraryService)
        {
            this.unitLibraryService = unitLibraryService;
        }

        public int LengthUnit { get; protected set; }

        public int BaseDeviceLengthUnit { get; protected set; }

        /// <summary>
        /// The decimals the unit library gives for the shown length unit, else three.
        /// </summary>
        public virtual int DistanceUnitPrecision => unitLibraryService?.GetDecimalCount(LengthUnit) ?? DefaultDistancePrecision;

        public virtual int AmplitudeUnitPrecision => DefaultAmplitudePrecision;
    }
}
