/*
 * Plain data carriers for spectrum values. BaseSpectrum holds a sequence of uint values;
 * RawSpectrum adds nothing, and EmptySpectrum adds optional recording and distance settings.
 * SpectrumInformation gathers spectrum, configuration and analysis values: SpectrumBlock.GetInfo
 * fills it, and EmptySpectrumBlock.SetInfo reads its EmptySpectrum back into entries.
 */
using System;
using System.Collections.Generic;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;

namespace LevelImportExport.Entities.Specific
{
    public class BaseSpectrum:IBaseSpectrum
    {

        public BaseSpectrum(IEnumerable<uint> data)
        {
            Data = data;
        }
        public IEnumerable<uint> Data { get;  }
    }


    public class RawSpectrum : BaseSpectrum
    {
        public RawSpectrum(IEnumerable<uint> data) : base(data)
        {
        }
    }


    public class EmptySpectrum : BaseSpectrum
    {
        public EmptySpectrum(IEnumerable<uint> data) : base(data)
        {
        }

        /// <summary>
        /// EmptySpectrumBlock.SetInfo copies RecordingType and HighPassFilterType by matching
        /// property name. The three distances have different names there and are copied explicitly.
        /// </summary>
        public int? RecordingType { get; set; }
        public int? HighPassFilterType { get; set; }
        private bool? IsValid { get; }
        public float? EmptySpectrumPartialDistance { get; set; }
        public float? EmptySpectrumZeroDistance { get; set; }
        public float? EmptySpectrumMaxDistance { get; set; }
    }

    public class SpectrumInformation:ISpectrumInformation
    {
        public SpectrumInformation()
        {
            
        }

        public int Index { get; set; }
        public DateTime TimeStamp { get; set; }
        public BlockType Type { get; set; }
        public EmptySpectrum EmptySpectrum { get; set; }
        public RawSpectrum RawSpectrum { get; set; }
        /// <summary>
        /// Set from the configuration's LengthUnitClassUnitCode entry, not by name matching.
        /// </summary>
        public int LenghtUnit { get; set; }
        /// <summary>
        /// SpectrumBlock.GetInfo can fill these properties from analysis block entries whose
        /// property names match exactly. A property with no analysis entry of the same name keeps
        /// its default value.
        /// </summary>
        public int PlausibilityRangeStartIndex { get; set; }
        public int PlausibilityRangeEndIndex { get; set; }
        public int BlockDistanceIndex { get; set; }
        public int MaximumPeakIndex { get; set; }
        public double ConversionFactor { get; set; }
        public double ConversionOffset { get; set; }
        public double TankHeight { get; set; }
        public double? AmplitudeScalingFactor { get; set; }
        public double? MinimumPeakRequired { get; set; }
        public int? MaximumPeakAmplitude { get; set; }
        public int? SearchRangeStartIndex { get; set; }
        public int? SearchRangeEndIndex { get; set; }
        public int? TBF_PlausibilityRangeStartIndex { get; set; }
        public int? TBF_PlausibilityRangeEndIndex { get; set; }
        public int? TBF_MaximumPeakIndex { get; set; }
        public int? TBF_MaximumPeakAmplitude { get; set; }
        public double? LastEvaluatedPeakIndex { get; set; }
        public double? TBF_LastEvaluatedPeakIndex { get; set; }
        public int? MeasuringMode { get; set; }
    }
}
