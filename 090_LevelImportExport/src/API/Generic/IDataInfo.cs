/*
 * Metadata passed to a file or block: index, timestamp and block type.
 */
using System;

namespace LevelImportExport.API.Generic
{
    public interface IDataInfo
    {
        int Index { get; set; }
        DateTime TimeStamp { get; set; }
        BlockType Type { get; set; }
    }
}
