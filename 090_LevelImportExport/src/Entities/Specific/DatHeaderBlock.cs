/*
 * Header block for dat files: it sets the dat header type and structure and adds a
 * NumOfExtendedBlocks entry on top of HeaderBlock.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.Entities.Specific
{
    class DatHeaderBlock : HeaderBlock, IDatHeaderBlock
    {
        public DatHeaderBlock()
        {
            Type = BlockType.DatHeader;
            DataStructure = DataStructureResource.HeaderBlockDat;
        }

        public IDataEntry NumOfExtendedBlocks { get; set; }
    }
}
