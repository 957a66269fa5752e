/*
 * Contract for a recording file that was read or newly created: an ordered list of blocks, typed
 * lookup of those blocks, validation, and adding blocks built from info objects.
 */
using System.Collections.Generic;
using LevelImportExport.API.Specific;

namespace LevelImportExport.API.Generic
{
    public interface IDataFile
    {
        string Name { get; }   // Name of the binary file
        string FilePath { get; set; }
        bool AddDataBlock(IDataBlock dataBlock);
        IList<IDataBlock> Blocks { get; }
        T GetBlock<T>() where T : IDataBlock;
        IList<T> GetBlocks<T>() where T : IDataBlock;
        IValidationResult Validate();
        void AddInfo(IDataInfo dataInfo);
    }
}
