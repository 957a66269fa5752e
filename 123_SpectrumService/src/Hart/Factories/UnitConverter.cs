/*
 * Converts raw spectrum values into display values using the HART spectrum settings. Line
 * positions become distances through a linear factor and offset, with an optional conversion to
 * the display length unit. Raw amplitudes become their square root times a scaling factor. Each
 * result is cut to the configured precision for its axis.
 */
using HMI.Core.Services.UnitLibrary.ServiceModel;
using System;

namespace Spectrum.Service.Hart.Factories
{
    internal class UnitConverter
    {
        #region Fields (2)

        private HartSpectrumSettings settings;
        private IUnitLibraryService unitLibraryService;
        #endregion Fields
        internal UnitConverter(
            HartSpectrumSettings spectrumSettings,
            IUnitLibraryService unitLibrary)
        {
            settings = spectrumSettings;
            unitLibraryService = unitLibrary;
        }

        #region Methods (5)

        // Public Methods (5)

        public double ConvertDistance(
            double value,
            bool convertLength)
        {
            // This maps a position to a distance in the device base unit; e.g. factor 0.5, offset
            // 0.1 and value 10 give 5.1.
            double distance = (
                    settings.DeviceConversionFactor * value) +
                settings.DeviceConversionOffset;

            if (convertLength)
            {
                distance = ConvertLength(
                    distance);
            }

            // Truncation comes after the unit conversion, so the precision applies in the unit
            // that is displayed.
            return TruncateDistance(
                distance);
        }
        public double ConvertAmplitude(
            double value)
        {
            // A negative input makes Math.Sqrt return NaN, which then passes through the scaling
            // and truncation.
            double amplitude = Math.Sqrt(
                    value) *
                settings.AmplitudeScalingFactor;

            return TruncateAmplitude(
                amplitude);
        }
        public double ConvertLength(
            double value)
        {
            // Converts from the device base length unit to the configured display length unit
            // through the unit library.
            return unitLibraryService.Convert(
                    value,
                    settings.BaseDeviceLengthUnit,
                    settings.LengthUnit);
        }
        public double TruncateDistance(
            double value)
        {
            return HMI.Core.StringToNumberConverterHelper.TruncateDouble(
                value,
                settings.DistanceUnitPrecision);
        }
        public double TruncateAmplitude(
            double value)
        {
            return HMI.Core.StringToNumberConverterHelper.TruncateDouble(
                value,
                settings.AmplitudeUnitPrecision);
        }
        #endregion Methods
    }
}
