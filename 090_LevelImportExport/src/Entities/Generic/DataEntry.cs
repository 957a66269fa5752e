/*
 * Concrete entry for one field of a block: its position, its byte length, its data type, and its
 * value as a string. One constructor takes an explicit layout for described fields. The other
 * derives a default length from the data type and starts the value at zero or empty.
 */
using System;
using System.Collections.Generic;
using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    public class DataEntry : IDataEntry
    {
        /// <summary>
        /// Name and Value stay null here, and Name cannot be assigned later because it has no
        /// setter.
        /// </summary>
        public DataEntry(int offset, int length, DataType entryDataType, string description)
        {
            Offset = offset;
            Length = length;
            Type = entryDataType;
            Description = description;
        }

        public DataEntry(DataType type, string name, int length = 0)
        {
            Type = type;
            Name = name;

            // A length of 0 means the type's natural size: 1 for BYTE, 2 for the 16-bit types, and
            // 4 for SINGLE, the 32-bit types and BYTE_ARRAY. Any non-zero length overrides this,
            // so (BYTE, name, 3) gives a length of 3.
            switch (type)
            {
                case DataType.BYTE:
                    Length = length == 0 ? 1 : length;
                    Value = "0";
                    break;
                case DataType.UINT16:
                case DataType.INT16:
                    Length = length == 0 ? 2 : length;
                    Value = "0";
                    break;
                case DataType.BYTE_ARRAY:
                case DataType.SINGLE:
                case DataType.UINT32:
                case DataType.INT32:
                    Length = length == 0 ? 4 : length;
                    Value = "0";
                    break;
                case DataType.ASCII:
                    // ASCII has no natural size, so a length of 0 stays 0.
                    Length = length;
                    Value = "";
                    break;
                // The list types and UNUSED have no case here, so this constructor rejects them.
                default:
                    throw new Exception($"Unknown or undefined data type {type} for entry {name}");
            }
        }

        public int Offset { get; set; }
        public int Length { get; }
        public DataType Type { get; }
        public string Description { get; set; }
        public string Value { get; set; }
        public string SectionName { get; set; }
        public string Name { get; }

        public string DisplayValue { get; set; }

        /// <summary>
        /// Values combined from lists, e.g. units combined with values.
        /// </summary>
        public IList<string> DisplayValues { get; set; }
    }
}
