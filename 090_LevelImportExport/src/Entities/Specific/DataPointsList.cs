/*
 * A growable list of IDataEntry values. Every entry made through AddNewDataEntry is typed SINGLE,
 * and callers may replace Entries wholesale.
 */
using System.Collections.Generic;
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport.Entities.Specific
{
    public class DataPointsList : IDataEntryList
    {
        public DataPointsList()
        {
            dataType = DataType.SINGLE;
            Entries = new List<IDataEntry>();
        }
        public IList<IDataEntry> Entries { get; set; }

        private DataType dataType;

        /// <summary>
        /// Wraps the text in a new entry, appends it and returns it, so the caller can adjust the
        /// entry afterwards.
        /// </summary>
        public IDataEntry AddNewDataEntry(string value)
        {
            DataEntry newDataEntry = new DataEntry(dataType, "conversion value")
            {
                Value = value
            };

            Entries.Add(newDataEntry);

            return newDataEntry;
        }
    }
}
