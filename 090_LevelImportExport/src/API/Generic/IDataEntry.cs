using System;
using System.Collections.Generic;

namespace LevelImportExport.API.Generic
{
    // Used to represent single, simple datatype blocks
    public interface IDataEntry
    {
        // Properties for raw data (unconverted, not adjusted values) about the entry. Used for writing and reading from file.
        int Offset { get; } // Byte offset in entry block
        int Length { get; }
        DataType Type { get; }
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// Raw value as a string; numeric types are parsed from it, e.g. header counters.
        /// </summary>
        string Value { get; set; } // Used to set value, when update of entry occurs.

        // Display properties
        string DisplayValue { get; } // Adjusted string to a user readable format
        /// <summary>
        /// May be null when a single value is enough.
        /// </summary>
        IList<string> DisplayValues { get; } // Used to display list of values. For example - list of possible enumerations, types or list of fixed values.
        string SectionName { get; }
    }
}
