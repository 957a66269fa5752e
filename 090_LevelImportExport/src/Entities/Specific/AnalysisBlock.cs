/*
 * Models an analysis block as a data block with one IDataEntry property per scalar field and three
 * variable-length DataPointsList sections: detailed status points, spectrum lines and measurement
 * data points. Construction sets the block type, the structure resource and default counts of 32
 * status points, 1024 spectrum lines and zero measurement points. Callers name a list property to
 * reach it through reflection, using AddDataPoints and GetDataEntryList. SetInfo copies same-named
 * values from a SpectrumInformation into the scalar entries and appends its empty spectrum as
 * spectrum lines.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LevelImportExport.Entities.Specific
{
    class AnalysisBlock : DataBlock, IAnalysisBlock
    {
        /// <summary>
        /// Runs the parameterless constructor first, so the type, structure and count defaults are
        /// in place, then records the initial offset.
        /// </summary>
        public AnalysisBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }

        /// <summary>
        /// Each backing list starts as an empty DataPointsList, so the list properties are non-null
        /// until a caller assigns otherwise. The getters cast to DataPointsList, so only that type
        /// can be read back.
        /// </summary>
        private IDataEntryList _detailedStatusPoints = new DataPointsList();
        private IDataEntryList _spectrumLines = new DataPointsList();
        private IDataEntryList _measurementDataPoints = new DataPointsList();
        public AnalysisBlock()
        {
            Type = BlockType.Analysis;
            DataStructure = DataStructureResource.AnalysisBlock;

            // Counts are kept as text in INT32 entries, e.g. 32.ToString() stores "32".
            NumOfDetailedStatusPoints = new DataEntry(DataType.INT32, "NumOfDetailedStatusPoints", 0) { Value = 32.ToString() };
            NumOfSpectrumLines = new DataEntry(DataType.INT32, "NumOfSpectrumLines", 0) { Value = 1024.ToString() };
            NumOfMeasurementDataPoints = new DataEntry(DataType.INT32, "NumOfMeasurementDataPoints", 0) { Value = "0" };

        }


        public IDataEntry NumOfDetailedStatusPoints { get; set; }
        public IDataEntry NumOfSpectrumLines { get; set; }
        public IDataEntry NumOfMeasurementDataPoints { get; set; }
        public IDataEntry SensorValue { get; set; }
        public IDataEntry Level { get; set; }
        public IDataEntry Distance { get; set; }
        public IDataEntry Reflection { get; set; }
        public IDataEntry LinearizedLevel { get; set; }
        public IDataEntry Volume { get; set; }
        public IDataEntry Mass { get; set; }
        public IDataEntry LinearizedDistance { get; set; }
        public IDataEntry UllageVolume { get; set; }
        public IDataEntry UllageMass { get; set; }
        public IDataEntry LoopCurrent { get; set; }
        public IDataEntry PercentOfRange { get; set; }
        public IDataEntry SensorTemperature { get; set; }
        public IDataEntry ConverterTemperature { get; set; }
        public IDataEntry DeviceSpecificStatus { get; set; }
        public IDataEntryList DetailedStatusPoints { get => (DataPointsList)_detailedStatusPoints; set => _detailedStatusPoints = value; }
        public IDataEntry SizeOfCompleteAnalysisDataBlock { get; set; }
        public IDataEntry SearchRangeStartIndex { get; set; }
        public IDataEntry SearchRangeEndIndex { get; set; }
        public IDataEntry PlausibilityRangeStartIndex { get; set; }
        public IDataEntry PlausibilityRangeEndIndex { get; set; }
        public IDataEntry TankBottomRangeStartIndex { get; set; }
        public IDataEntry TankBottomRangeEndIndex { get; set; }
        public IDataEntry TBF_PlausibilityRangeStartIndex { get; set; }
        public IDataEntry TBF_PlausibilityRangeEndIndex { get; set; }
        public IDataEntry BlockDistanceIndex { get; set; }
        public IDataEntry MaximumPeakIndex { get; set; }
        public IDataEntry MaximumPeakAmplitude { get; set; }
        public IDataEntry LastEvaluatedPeakIndex { get; set; }
        public IDataEntry TBF_MaximumPeakIndex { get; set; }
        public IDataEntry TBF_MaximumPeakAmplitude { get; set; }
        public IDataEntry TBF_LastEvaluatedPeakIndex { get; set; }
        public IDataEntry ThresholdUpperRange { get; set; }
        public IDataEntry ThresholdBottomRange { get; set; }
        public IDataEntry AnalysisDataSensorTemperature { get; set; }
        public IDataEntry ConversionFactor { get; set; }
        public IDataEntry ConversionOffset { get; set; }
        public IDataEntryList SpectrumLines { get => (DataPointsList)_spectrumLines; set => _spectrumLines = value; }
        public IDataEntryList MeasurementDataPoints { get => (DataPointsList)_measurementDataPoints; set => _measurementDataPoints = value; }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }

        /// <summary>
        /// Finds the property by name through reflection and points that list at the caller's
        /// collection, which is the same object and not a copy. propName must name a property of
        /// this class: GetProperty returns null for an unknown name, and GetValue on that null
        /// throws.
        /// </summary>
        public override void AddDataPoints(IList<IDataEntry> dataPoints, string propName)
        {
            DataPointsList dataProp = (DataPointsList)GetType().GetProperty(propName).GetValue(this);
            if (dataProp != null)
            {
                dataProp.Entries = dataPoints;
            }
        }

        /// <summary>
        /// Uses the same name lookup as AddDataPoints, but first gives a list that has no
        /// collection an empty one, so callers can add to the result without a null check.
        /// </summary>
        public override IDataEntryList GetDataEntryList(string propName)
        {
            DataPointsList dataProp = (DataPointsList)GetType().GetProperty(propName).GetValue(this);
            if (dataProp.Entries == null)
            {
                dataProp.Entries = new List<IDataEntry>();
            }
            return dataProp;
        }

        /// <summary>
        /// A null info leaves the block unchanged.
        /// </summary>
        public override void SetInfo(IDataInfo dataInfo)
        {
            if (dataInfo == null)
                return;

            // The cast requires a SpectrumInformation; any other IDataInfo throws
            // InvalidCastException.
            SpectrumInformation analysisInfo = (SpectrumInformation)dataInfo;

            // Only properties typed exactly IDataEntry are copied, so the list properties are
            // skipped here. For each one whose name also exists on the info object, the info value
            // is written as ToString text into this block's entry, e.g. an info Level of 2.5
            // becomes "2.5". The target entry object must already exist.
            var props = GetType().GetProperties().Where(x => x.PropertyType == typeof(IDataEntry));

            foreach (PropertyInfo prop in props)
            {
                PropertyInfo infoProp = analysisInfo.GetType().GetProperty(prop.Name);
                if (infoProp != null)
                {
                    var infoValue = infoProp.GetValue(analysisInfo, null);
                    ((IDataEntry)GetType().GetProperty(prop.Name).GetValue(this)).Value = infoValue.ToString();
                }
            }

            // Lines are appended to any already present, so calling SetInfo again adds the
            // spectrum a second time. Each uint becomes a SINGLE entry through DataPointsList.
            foreach (uint specData in analysisInfo.EmptySpectrum.Data)
            {
                SpectrumLines.AddNewDataEntry(specData.ToString());
            }

        }
    }
}
