/*
 * Block of type ProtocolExtended whose layout is the NonHARTExtendedBlock resource. It holds no
 * logic of its own. The inherited InitProperties creates one entry per used layout line and
 * assigns it to the property with the matching name, so each such name in that resource needs a
 * property here spelled exactly the same. Unit entries sit beside value entries such as the B1 to
 * B5 values, and all of them are loaded through the inherited GetEntries starting at
 * InitialOffset.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;
using System;
namespace LevelImportExport.Entities.Specific
{
    class ProtocolExtendedBlock : DataBlock, IProtocolExtendedBlock
    {
        public ProtocolExtendedBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }

        public ProtocolExtendedBlock()
        {
            Type = BlockType.ProtocolExtended;

            DataStructure = DataStructureResource.NonHARTExtendedBlock;
        }

        public IDataEntry VolumeFlowValue { get; set; }
        public IDataEntry UnitLevel { get; set; }
        public IDataEntry UnitDistance { get; set; }
        public IDataEntry UnitReflection { get; set; }
        public IDataEntry UnitSensorTemperature { get; set; }
        public IDataEntry UnitSensorValue { get; set; }
        public IDataEntry UnitLevelLinearized { get; set; }
        public IDataEntry UnitDistanceLinearized { get; set; }
        public IDataEntry UnitVolume { get; set; }
        public IDataEntry UnitUllageVolume { get; set; }
        public IDataEntry UnitMass { get; set; }
        public IDataEntry UnitUllageMass { get; set; }
        public IDataEntry UnitVolumeFlow { get; set; }
        public IDataEntry UnitConverterTemperature { get; set; }
        public IDataEntry B1AiValue { get; set; }
        public IDataEntry B2AiValue { get; set; }
        public IDataEntry B3AiValue { get; set; }
        public IDataEntry B4AiValue { get; set; }
        public IDataEntry B5TOTValue { get; set; }
        public IDataEntry OutputScalingFB1AiUnit { get; set; }
        public IDataEntry OutputScalingFB2AiUnit { get; set; }
        public IDataEntry OutputScalingFB3AiUnit { get; set; }
        public IDataEntry OutputScalingFB4AiUnit { get; set; }
        public IDataEntry OutputScalingFB5TOTUnit { get; set; }
        public IDataEntry BlockIdentification { get; set; }
        /// <summary>
        /// GetInfo looks up both timestamp properties by name, so removing or renaming either one
        /// makes it throw.
        /// </summary>
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
    }
}
