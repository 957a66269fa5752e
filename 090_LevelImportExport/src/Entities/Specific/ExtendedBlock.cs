/*
 * Adds nothing to DataBlock: Type, DataStructure and all behavior stay as inherited.
 */
using LevelImportExport.Entities.Generic;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;

namespace LevelImportExport.Entities.Specific
{
    class ExtendedBlock:DataBlock
    { 
        public ExtendedBlock()
        {

        }

    }
}
