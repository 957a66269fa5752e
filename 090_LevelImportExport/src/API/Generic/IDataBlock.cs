/*
 * Contract for one block of a recording file: its size, position, kind and entries, its attached
 * info, and lists of entries looked up by property name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LevelImportExport.API.Generic
{
    public interface IDataBlock
    {
        int Size { get; set; }
        int Index { get; set; }
        BlockType Type { get; }
        Task<IList<IDataEntry>> GetEntries();
        IDataInfo GetInfo();
        void SetInfo(IDataInfo dataInfo);
        IDataEntryList GetDataEntryList(string propName);
    }
}
