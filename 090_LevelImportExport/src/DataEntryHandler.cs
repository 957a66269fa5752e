/*
 * Turns one split template line into a DataEntry and builds the entry names and enum display texts
 * the reader attaches to entries. Columns are positional: offset, type, length, two text columns,
 * section name, and an optional enum type name that GetEnumeration resolves to a type.
 */
using LevelImportExport.API.Generic;
using System;
using System.Collections.Generic;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport
{
    class DataEntryHandler
    {
        public DataEntryHandler(string[] templateLines)
        {
            TemplateLines = templateLines;
        }

        public DataEntryHandler()
        {
            TemplateLines = new string[] { };
        }

        public string[] TemplateLines
        {
            get;
            set;
        }
        /// <summary>
        /// Needs at least six columns; an offset or length that fails to parse becomes 0, while a
        /// type column that is not a DataType member makes Enum.Parse throw.
        /// </summary>
        public DataEntry Entry()
        {
            int.TryParse(TemplateLines[0], out int offset);
            int.TryParse(TemplateLines[2], out int length);

            DataType dataType = (DataType)Enum.Parse(typeof(DataType), TemplateLines[1]);

            string description = TemplateLines[4].Trim();
            string name = TemplateLines[3].Trim();
            string sectionName = TemplateLines[5].Trim();


            // Column 4 goes to the constructor and column 3 becomes Description; the reader uses
            // column 4 as the name of the block property the entry fills.
            DataEntry entry = new DataEntry(dataType, description, length)
            {
                Offset = offset,
                Description = name,
                SectionName = sectionName
            };
            // A seventh column fills DisplayValues with every member of the named enum as number,
            // colon, member name.
            if (TemplateLines.Length > 6)
            {
                Type enumType = new GetEnumeration(TemplateLines[6].Trim()).Type();
                entry.DisplayValues = new List<string>();
                foreach (object enumValue in Enum.GetValues(enumType))
                {
                    entry.DisplayValues.Add(string.Format("{0}: {1}", (int)enumValue, enumValue));
                }
            }
            return entry;
        }

        public Tuple<string, string> GetEntryDescriptionTuple(int counter, BlockType blockType, string name)
        {
            // Conversion tables hold pairs, so counters 0 and 1 both map to pair 1 and counter 2
            // to pair 2; even counters are sensor values and odd ones conversion values.
            var convCounter = counter / 2 + 1;
            // Other block types number entries from 1, so counter 2 gives name [3].
            var entryName = blockType == BlockType.ConversionTable ? string.Format("{0} [{1}]", name, convCounter) : string.Format("{0} [{1}]", name, counter+1);
            var entryDescription = blockType == BlockType.ConversionTable ? (counter % 2 == 0 ? string.Format("Sensor value {0}", convCounter) : string.Format("Conversion value {0}", convCounter)) : entryName ?? "";

            return new Tuple<string, string>(entryName, entryDescription);
        }

        /// <summary>
        /// Returns value, colon, member for the first member whose numeric value equals the parsed
        /// string, or an empty string when none matches; a null string counts as 0 and a
        /// non-numeric one makes Convert.ToInt32 throw.
        /// </summary>
        public string GetDisplayValue(Type enumType, string value)
        {
            string displayValue = string.Empty;
            Type underlyingType = Enum.GetUnderlyingType(enumType);
            var values = Enum.GetValues(enumType);

            for (int i = 0; i < values.Length; ++i)
            {
                object v = values.GetValue(i);
                // The enum's underlying type must be int for this unboxing cast to succeed.
                if ((int)Convert.ChangeType(v, underlyingType) == Convert.ToInt32(value))
                {
                    displayValue = string.Format("{0}: {1}", value, v);
                    break;
                }
            }
            return displayValue;
        }
    }

    
}
