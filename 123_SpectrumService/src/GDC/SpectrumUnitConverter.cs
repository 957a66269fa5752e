using HMI.Core;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using System;

namespace Spectrum.Service.GDC
{
    /// <summary>
    /// Class to perform conversions using the provided spectrum unit settings
    /// </summary>
    internal class SpectrumUnitConverter
    {
        /// <summary>
        /// Unit library to use for the conversion
        /// </summary>
        private readonly IUnitLibraryService unitLibraryService;

        /// <summary>
        /// Settings to use for the conversions
        /// </summary>
        private readonly SpectrumUnitSettings spectrumConversionContract;

        /// <summary>
        /// Both arguments are required; null throws ArgumentNullException so conversions never fail
        /// later on a missing dependency.
        /// </summary>
        public SpectrumUnitConverter(IUnitLibraryService unitLibraryService, SpectrumUnitSettings spectrumConversionContract)
        {
            this.unitLibraryService = unitLibraryService ?? throw new ArgumentNullException(nameof(unitLibraryService));
            this.spectrumConversionContract = spectrumConversionContract ?? throw new ArgumentNullException(nameof(spectrumConversionContract));
        }

        /// <summary>
        /// Converts the given distance value to the configured length unit using the provided length conversion factor
        /// (<see cref="SpectrumUnitSettings.FactorForDistance"/>) and offset (<see cref="SpectrumUnitSettings.OffsetForDistance"/>).
        /// </summary>
        /// <param name="distanceInM">Distance to convert</param>
        /// <returns>Value in the configured length unit.</returns>
        public double ConvertValue(double distanceInM)
        {
            // The factor and offset are applied first, in the device base unit, before converting
            // to the user's length unit. Example: 2.0 with factor 1.5 and offset 0.1 gives 3.1.
            double convertedDistance = (distanceInM * spectrumConversionContract.FactorForDistance) + spectrumConversionContract.OffsetForDistance;
            convertedDistance = unitLibraryService.Convert(convertedDistance, spectrumConversionContract.BaseDeviceLengthUnit, spectrumConversionContract.LengthUnit);
            // Truncated, not rounded, to the configured distance precision.
            convertedDistance = StringToNumberConverterHelper.TruncateDouble(convertedDistance, spectrumConversionContract.DistanceUnitPrecision);

            return convertedDistance;
        }

        /// <summary>
        /// Converts the given amplitude
        /// </summary>
        /// <param name="amplitude">Amplitude to convert</param>
        /// <returns>Amplitude in dB</returns>
        public double ToDecibels(double amplitude)
        {
            double originalAmplitude = amplitude;

            // Zero is left at 0 instead of taking Log10(0), which would give negative infinity.
            if (originalAmplitude != 0)
            {
                // Amplitude ratio to decibels: 20 * log10(a). Example: 10 gives 20 dB, 1000 gives
                // 60 dB.
                amplitude = Math.Log10(amplitude) * 20;
            }

            amplitude = StringToNumberConverterHelper.TruncateDouble(amplitude, spectrumConversionContract.AmplitudeUnitPrecision);

            return amplitude;
        }
    }
}
