/*
 * Header block for cfg files: it sets only its block type and the cfg header structure, and
 * inherits everything else from HeaderBlock.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.Entities.Specific
{
    class CfgHeaderBlock : HeaderBlock, ICfgHeaderBlock
    {
        public CfgHeaderBlock()
        {
            Type = BlockType.CfgHeader;
            DataStructure = DataStructureResource.HeaderBlockCfg;
        }
    }
}
