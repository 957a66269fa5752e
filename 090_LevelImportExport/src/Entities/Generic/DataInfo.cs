/*
 * Plain settable IDataInfo; DataFile.AddInfo matches no case for this class name and ignores it.
 */
using System;
using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    public class DataInfo : IDataInfo
    {
        public int Index { get; set; }

        public DateTime TimeStamp { get; set; }

        public BlockType Type { get; set; }
    }
}
