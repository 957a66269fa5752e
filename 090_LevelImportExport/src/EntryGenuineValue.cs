/*
 * Keeps an entry's type and string value from construction and converts the value on each read of
 * Result: SINGLE to double, the four integer types to int, and every other type stays the original
 * string.
 */
using LevelImportExport.API.Generic;
using System;

namespace LevelImportExport
{
    class EntryGenuineValue
    {
        private DataType DataType;
        private string StringEntryValue;

        public EntryGenuineValue(IDataEntry entry)
        {
            DataType = entry.Type;
            StringEntryValue = entry.Value;
        }

        private object ConvertValue(string value)
        {
            switch (DataType)
            {
                case DataType.SINGLE:
                    return Convert.ToDouble(value);

                case DataType.INT16:
                case DataType.UINT16:
                case DataType.INT32:
                case DataType.UINT32:
                    // UINT32 values above int.MaxValue make Convert.ToInt32 throw an
                    // OverflowException.
                    return Convert.ToInt32(value);

                default:
                    return value;
            }
        }

        public object Result
        {
            get
            {
                return ConvertValue(StringEntryValue);
            }
        }
    }
}
