/*
 * Analysis block contract: the measured values, range bounds and peak indexes from one
 * measurement, and three variable-length entry lists. DataFile builds these blocks from spectrum
 * info only in DAT files, and GetAnalysisBlock returns null for CFG files.
 */
using LevelImportExport.API.Generic;

namespace LevelImportExport.API.Specific
{
    public interface IAnalysisBlock : INonHeaderBlock
    {
        /// <summary>
        /// Each of these three counts shares its name with one of the entry lists declared further
        /// down.
        /// </summary>
        IDataEntry NumOfDetailedStatusPoints     { get; set; }
        IDataEntry NumOfSpectrumLines            { get; set; }
        IDataEntry NumOfMeasurementDataPoints    { get; set; }
        IDataEntry SensorValue                   { get; set; }
        IDataEntry Level                         { get; set; }
        IDataEntry Distance                      { get; set; }
        IDataEntry Reflection                    { get; set; }
        IDataEntry LinearizedLevel               { get; set; }
        IDataEntry Volume                        { get; set; }
        IDataEntry Mass                          { get; set; }
        IDataEntry LinearizedDistance            { get; set; }
        IDataEntry UllageVolume                  { get; set; }
        IDataEntry UllageMass                    { get; set; }
        IDataEntry LoopCurrent                   { get; set; }
        IDataEntry PercentOfRange                { get; set; }
        IDataEntry SensorTemperature             { get; set; }
        IDataEntry ConverterTemperature          { get; set; }
        IDataEntry DeviceSpecificStatus          { get; set; }
        /// <summary>
        /// A variable-length list; new items are appended through IDataEntryList.AddNewDataEntry.
        /// </summary>
        IDataEntryList DetailedStatusPoints      { get; set; }
        IDataEntry SizeOfCompleteAnalysisDataBlock { get; set; }
        /// <summary>
        /// Start and end indexes come in pairs that bound a range, and the TBF_ entries form a
        /// second set next to the unprefixed ones.
        /// </summary>
        IDataEntry SearchRangeStartIndex         { get; set; }
        IDataEntry SearchRangeEndIndex           { get; set; }
        IDataEntry PlausibilityRangeStartIndex   { get; set; }
        IDataEntry PlausibilityRangeEndIndex     { get; set; }
        IDataEntry TankBottomRangeStartIndex     { get; set; }
        IDataEntry TankBottomRangeEndIndex       { get; set; }
        IDataEntry TBF_PlausibilityRangeStartIndex     { get; set; }
        IDataEntry TBF_PlausibilityRangeEndIndex       { get; set; }
        IDataEntry BlockDistanceIndex            { get; set; }
        IDataEntry MaximumPeakIndex              { get; set; }
        IDataEntry MaximumPeakAmplitude          { get; set; }
        IDataEntry LastEvaluatedPeakIndex        { get; set; }
        IDataEntry TBF_MaximumPeakIndex          { get; set; }
        IDataEntry TBF_MaximumPeakAmplitude      { get; set; }
        IDataEntry TBF_LastEvaluatedPeakIndex    { get; set; }
        IDataEntry ThresholdUpperRange           { get; set; }
        IDataEntry ThresholdBottomRange          { get; set; }
        IDataEntry AnalysisDataSensorTemperature { get; set; }
        IDataEntry ConversionFactor              { get; set; }
        IDataEntry ConversionOffset              { get; set; }
        /// <summary>
        /// Like DetailedStatusPoints, these are variable-length lists and do not have a fixed
        /// layout.
        /// </summary>
        IDataEntryList SpectrumLines             { get; set; }
        IDataEntryList MeasurementDataPoints     { get; set; }
    }
}
