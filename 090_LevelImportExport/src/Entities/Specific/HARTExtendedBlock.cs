/*
 * Block of type HARTExtended that uses the HARTExtendedBlock layout. The inherited InitProperties
 * binds layout entries to these properties by name, and the timestamp pair feeds the inherited
 * GetInfo. The offset constructor sets where loading starts.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;
using System;
namespace LevelImportExport.Entities.Specific
{
    class HARTExtendedBlock : DataBlock, IHARTExtendedBlock
    {
        public HARTExtendedBlock(int initialOffset) : this()
        {
            InitialOffset = initialOffset;
        }

        public HARTExtendedBlock()
        {
            Type = BlockType.HARTExtended;

            DataStructure = DataStructureResource.HARTExtendedBlock;
        }

        public IDataEntry VolumeFlowValue { get; set; }
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
    }
}
