/*
 * Holds the entries read from one block header: identification, data section length, decoded block
 * type, and the time and date stamps.
 */
using LevelImportExport.API.Generic;

namespace LevelImportExport
{
    public class BlockHeaderData
    {
        public IDataEntry BlockIdentification { get; set; }
        public IDataEntry DataSectionEntry { get; set; }
        public BlockType BlockType { get; set; }

        public IDataEntry TimeStampTimePortion { get; set; }
        public IDataEntry TimeStampDatePortion { get; set; }
    }
}
