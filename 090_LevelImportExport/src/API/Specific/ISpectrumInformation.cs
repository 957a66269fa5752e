/*
 * Holds spectrum evaluation data as an IDataInfo with settable members: the empty and raw spectra,
 * a length unit, index positions into the spectrum, conversion factor and offset, tank height, and
 * optional peak and range values. All members are settable, so callers fill or change the object
 * field by field.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Specific;

namespace LevelImportExport.API.Specific
{
    public interface ISpectrumInformation : IDataInfo
    {
        #region Public Properties

        EmptySpectrum EmptySpectrum { get; set; }

        RawSpectrum RawSpectrum { get; set; }

        /// <summary>
        /// LenghtUnit is kept as an int code, not as a unit type.
        /// </summary>
        int LenghtUnit { get; set; }

        /// <summary>
        /// These four indices are non-nullable, so they always carry a value, even 0, unlike the
        /// optional indices below.
        /// </summary>
        int PlausibilityRangeStartIndex { get; set; }

        int PlausibilityRangeEndIndex { get; set; }

        int BlockDistanceIndex { get; set; }

        int MaximumPeakIndex { get; set; }

        double ConversionFactor { get; set; }

        double ConversionOffset { get; set; }

        double TankHeight { get; set; }

        double? AmplitudeScalingFactor { get; set; }

        double? MinimumPeakRequired { get; set; }

        int? MaximumPeakAmplitude { get; set; }

        /// <summary>
        /// The search range bounds are nullable, so either bound may be absent.
        /// </summary>
        int? SearchRangeStartIndex { get; set; }

        int? SearchRangeEndIndex { get; set; }

        /// <summary>
        /// The TBF_ members are nullable counterparts of the plausibility range, maximum peak index
        /// and amplitude.
        /// </summary>
        int? TBF_PlausibilityRangeStartIndex { get; set; }

        int? TBF_PlausibilityRangeEndIndex { get; set; }

        int? TBF_MaximumPeakIndex { get; set; }

        int? TBF_MaximumPeakAmplitude { get; set; }

        /// <summary>
        /// Unlike the other indices, the last evaluated peak indices are double?, so they can hold
        /// fractional positions.
        /// </summary>
        double? LastEvaluatedPeakIndex { get; set; }

        double? TBF_LastEvaluatedPeakIndex { get; set; }

        int? MeasuringMode { get; set; }

        #endregion
    }
}
