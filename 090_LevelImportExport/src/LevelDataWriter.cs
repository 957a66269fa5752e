/*
 * Writes a DataFile back to a binary file in block order, skipping spectrum blocks. Each block's
 * template lines drive the output in sequence: UNUSED lines become zero bytes, list lines write
 * every entry of the named list property, and other lines write the named entry property after the
 * data section length entry is recomputed. All writes go through the BinaryWriter property, which
 * exists only inside Write, so WriteBlocks and WriteBlock need Write's open stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using LevelImportExport;
using LevelImportExport.API.Generic;
using System.Threading.Tasks;
using LevelImportExport.Entities.Generic;

namespace LevelImportExport
{
    public class LevelDataWriter
    {
        #region CONSTRUCTORS

        public LevelDataWriter(string filePath)
        {
            FilePath = filePath;
        }

        #endregion CONSTRUCTORS

        #region INTERFACE PROPERTIES

        private BinaryWriter BinaryWriter { get; set; }
        private string FilePath { get; set; }

        #endregion

        #region METHODS

        public Task Write(DataFile dataFile)
        {
            // FileMode.Create replaces any existing file at the path.
            using (FileStream fs = new FileStream(FilePath, FileMode.Create))
            using (BinaryWriter writer = BinaryWriter = new BinaryWriter(fs))
            {
                WriteBlocks(dataFile);
            }
            return Task.CompletedTask;
        }

        public void WriteBlocks(DataFile dataFile)
        {
            foreach (DataBlock block in dataFile.Blocks)
            {
                if (block.Type != BlockType.Spectrum)
                    WriteBlock(block);
            }
        }

        public void WriteBlock(DataBlock dataBlock)
        {
            string[] lines = dataBlock.DataStructure.Split('\n');
            foreach (string line in lines)
            {
                string[] lineSplit = line.Split(';');
                if (lineSplit[1] == DataType.UNUSED.ToString())
                {
                    // Each null char takes one byte in the writer's default encoding, so padding
                    // keeps its template length.
                    WriteAscii(new string('\0', Convert.ToInt32(lineSplit[2])));
                }
                else if (Constants.LIST_TYPES.Contains(lineSplit[1]))
                {
                    // The list property must implement IDataEntryList; a null Entries collection
                    // writes nothing for this line.
                    var entries = (IDataEntryList)dataBlock.GetType().GetProperty(lineSplit[4]).GetValue(dataBlock, null);
                    if (entries.Entries != null)
                        entries.Entries.ToList().ForEach(e => WriteEntry(e));
                }
                else
                {
                    var property = (IDataEntry)dataBlock.GetType().GetProperty(lineSplit[4]).GetValue(dataBlock, null);
                    if (property.Name == Constants.DATA_SECTION_LENGTH_PROP_NAME)
                        property.Value = (dataBlock.GetDataSectionLength() + GetUnusedLengthInDataSection(lines)).ToString();

                    WriteEntry(property);
                }
            }
        }

        private int GetUnusedLengthInDataSection(string[] lines)
        {
            int unusedLength = 0;
            foreach (string line in lines)
            {
                string[] lineSplit = line.Split(';');
                // Only padding whose trimmed section column equals the data section name counts.
                if (lineSplit[1] == DataType.UNUSED.ToString() && lineSplit[5].Trim() == Constants.SECTION_DATA_NAME)
                    unusedLength += Convert.ToInt32(lineSplit[2]);
            }
            return unusedLength;
        }

        private void WriteEntry(IDataEntry entry)
        {
            // Null values convert to 0 for the numeric types; a type with no case here, such as
            // UNUSED, writes nothing.
            switch (entry.Type)
            {
                case DataType.ASCII:
                    WriteAscii(entry);
                    break;

                case DataType.BYTE:
                    this.BinaryWriter.Write(Convert.ToByte(entry.Value));
                    break;

                case DataType.INT16:
                    this.BinaryWriter.Write(Convert.ToInt16(entry.Value));
                    break;

                case DataType.UINT16:
                    this.BinaryWriter.Write(Convert.ToUInt16(entry.Value));
                    break;

                case DataType.INT32:
                    this.BinaryWriter.Write(Convert.ToInt32(entry.Value));
                    break;

                case DataType.UINT32:
                    this.BinaryWriter.Write(Convert.ToUInt32(entry.Value));
                    break;

                case DataType.SINGLE:
                    this.BinaryWriter.Write(Convert.ToSingle(entry.Value));
                    break;

                case DataType.BYTE_ARRAY:
                    // The Int32 bytes fill the start of an entry.Length field and the rest stays
                    // zero, so length 8 writes four value bytes then four zeros; a length under 4
                    // makes CopyTo throw.
                    var value = BitConverter.GetBytes(Convert.ToInt32(entry.Value));
                    var data = new byte[entry.Length];
                    value.CopyTo(data, 0);
                    this.BinaryWriter.Write(data);
                    break;
            }
        }

        private void WriteAscii(IDataEntry entry)
        {
            // Pads or cuts the value to the fixed field length so later offsets stay in place.
            entry.Value = entry.Value == null ? "".PadRight(entry.Length) : entry.Value.PadRight(entry.Length).Substring(0, entry.Length);
            // The entry keeps the padded or cut value after writing.
            WriteAscii(entry.Value);
        }

        private void WriteAscii(string value)
        {
            // Chars go through the writer's encoding, UTF-8 by default, so only ASCII characters
            // take one byte each.
            this.BinaryWriter.Write(value.ToCharArray());
        }

        #endregion

    }
}
