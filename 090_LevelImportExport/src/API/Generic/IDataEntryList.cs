using System.Collections.Generic;

namespace LevelImportExport.API.Generic
{
    // Used to represent block containing list of entries.
    public interface IDataEntryList
    {
        /// <summary>
        /// Blocks with a variable number of entries of one kind.
        /// </summary>
        IList<IDataEntry> Entries { get; set; }
        IDataEntry AddNewDataEntry(string value);
    }
}
