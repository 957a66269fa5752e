/*
 * Models a configuration block with one IDataEntry per device setting, laid out in either the
 * original configuration structure or the V2 structure. The DataStructure getter makes that choice
 * lazily from DataSectionLength. On a block not already marked V2, that entry must therefore hold
 * a number before the getter is first read. InitProperties builds a new block: it forces V2, lets
 * the base initialise, and then installs a fixed DataSectionLength.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.Entities.Specific
{
    class ConfigurationBlock : DataBlock, IConfigurationBlock
    {
        /// <summary>
        /// Holds the chosen structure resource. Once it holds the V2 resource, the getter stops
        /// checking the length.
        /// </summary>
        private string dataStructure;

        /// <summary>
        /// Leaves the structure unset, so the getter later chooses it from DataSectionLength.
        /// </summary>
        public ConfigurationBlock(int initialOffset)
        {
            this.InitialOffset = initialOffset;
            this.Type = BlockType.Configuration;
        }

        public ConfigurationBlock()
        {
            Type = BlockType.Configuration;
            DataStructure = DataStructureResource.ConfigurationV2Block;
        }

        public override string DataStructure
        {
            get
            {
                // Any value other than V2, including null and the old layout, is re-evaluated on
                // every read. A length of 181 or less selects the old layout. A larger length
                // selects V2, which then sticks. For example, 150 gives the old structure and 438
                // gives V2.
                if (dataStructure != DataStructureResource.ConfigurationV2Block)
                {
                    if (System.Convert.ToInt32(DataSectionLength.Value) <= 181)
                    {   //'magic number', arbitrary
                        dataStructure = DataStructureResource.ConfigurationBlock;
                    }
                    else
                    {
                        dataStructure = DataStructureResource.ConfigurationV2Block;
                    }

                }
                return dataStructure;
            }
            // Protected, so only this class and subclasses can preset the layout; presetting V2
            // skips the length test.
            protected set { dataStructure = value; }

        }

        public IDataEntry Tag { get; set; }
        public IDataEntry LongTag { get; set; }
        public IDataEntry LengthUnitClassUnitCode { get; set; }
        public IDataEntry ConversionUnitClassUnitCode { get; set; }
        public IDataEntry HMILanguage { get; set; }
        public IDataEntry CurrentOutput1Function { get; set; }
        public IDataEntry CurrentOutput1Range { get; set; }
        public IDataEntry CurrentOutput1Error { get; set; }
        public IDataEntry CurrentOutput1ErrorDelay { get; set; }
        public IDataEntry CurrentOutput2Function { get; set; }
        public IDataEntry CurrentOutput2Range { get; set; }
        public IDataEntry CurrentOutput2Error { get; set; }
        public IDataEntry CurrentOutput2ErrorDelay { get; set; }
        public IDataEntry CurrentOutput1MaxScale { get; set; }
        public IDataEntry CurrentOutput1MinScale { get; set; }
        public IDataEntry CurrentOutput2MaxScale { get; set; }
        public IDataEntry CurrentOutput2MinScale { get; set; }
        public IDataEntry TankHeight { get; set; }
        public IDataEntry TankType { get; set; }
        public IDataEntry StillwellDiameter { get; set; }
        public IDataEntry StillwellHeight { get; set; }
        public IDataEntry ReferenceOffset { get; set; }
        public IDataEntry TankBottomOffset { get; set; }
        public IDataEntry BlockingDistance { get; set; }
        public IDataEntry AntennaType { get; set; }
        public IDataEntry AntennaExtension { get; set; }
        public IDataEntry DistancePiece { get; set; }
        public IDataEntry MeasuringMode { get; set; }
        public IDataEntry ProductEpsilonR { get; set; }
        public IDataEntry GasPhaseEpsilonR { get; set; }
        public IDataEntry TrackingVelocity { get; set; }
        public IDataEntry TimeConstant { get; set; }
        public IDataEntry MultipleReflectionEnable { get; set; }
        public IDataEntry EmptySpectrumEnable { get; set; }
        public IDataEntry OverfillDetectionEnable { get; set; }
        public IDataEntry OverfillDetectionThreshold { get; set; }
        public IDataEntry MinimumPeakRequired { get; set; }
        public IDataEntry MinimumPlausibilityWindow { get; set; }
        public IDataEntry CorrectionOffsetStd { get; set; }
        public IDataEntry CorrectionFactorStd { get; set; }
        public IDataEntry CorrectionOffsetExt { get; set; }
        public IDataEntry CorrectionFactorExt { get; set; }
        public IDataEntry CorrectionOffsetMid { get; set; }
        public IDataEntry CorrectionFactorMid { get; set; }
        public IDataEntry SilEnabled { get; set; }
        public IDataEntry WhgEnabled { get; set; }
        public IDataEntry AmplitudeScalingFactor { get; set; }
        public IDataEntry ManualCorrectionOffset { get; set; }
        public IDataEntry ManualCorrectionFactor { get; set; }
        public IDataEntry NumberOfSubBands { get; set; }
        public IDataEntry NumberOfPointsForInterpolation { get; set; }
        public IDataEntry HighPassFilterType { get; set; }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
        public IDataEntry VNumber { get; set; }
        public IDataEntry ProductionDate { get; set; }
        public IDataEntry CalibrationDate { get; set; }
        public IDataEntry ElectronicRevision { get; set; }
        public IDataEntry ElectronicSerialNumber { get; set; }

        public IDataEntry TBMEnableDisable { get; set; }
        public IDataEntry TBMEnlargement { get; set; }
        public IDataEntry RangeMin { get; set; }
        public IDataEntry RangeMax { get; set; }

        /// <summary>
        /// V2 is set before base.InitProperties runs, so the structure is already V2 during base
        /// initialisation. The DataSectionLength the base leaves is then replaced.
        /// </summary>
        public override void InitProperties()
        {
            DataStructure = DataStructureResource.ConfigurationV2Block;
            base.InitProperties();

            //437, expected analysis block length. analysis block length field + analysis block data section length 4+ 433
            DataEntry tempObj = new DataEntry(DataType.INT16, "DataSectionLength", 2)
            {
                Offset = 10,
                Value = System.Convert.ToUInt16(437 + 1).ToString() // "+1" fix version issue with analysis block
            };

            // The new INT16 entry at offset 10 carries 438 (437 plus 1). It is assigned after the
            // base call, so this is the value left in place. Because 438 is above 181, the getter
            // would also resolve this length to V2.
            DataSectionLength = tempObj;
        }
    }
}
