/*
 * Reads a cfg or dat recording file into a list of data blocks. GetDataBlocks opens the file once
 * and keeps its BinaryReader in a property that GetItemValue reads through, loads the header block
 * with all its entries, then walks the file block by block: each block header gives a type code
 * and data section length, a block object of that type is created, and its LastOffset is where the
 * next block starts. Per-type counters updated through reflection give each block its index, and
 * the configuration count decides how many spectrum blocks are appended. Field layouts come from
 * semicolon-separated template lines.
 */
using LevelImportExport.API.Generic;
using LevelImportExport.Entities.Generic;
using LevelImportExport.Entities.Specific;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace LevelImportExport
{
    public class LevelDataReader
    {
       
        #region FIELDS

        /// <summary>
        /// Each counter is found by reflection as the block type name plus Counter, so a block type
        /// reaching GetBlockIndex needs a field with exactly that name; counters are not reset, so
        /// another GetDataBlocks call on the same instance keeps counting.
        /// </summary>
        protected int ConfigurationCounter;
        protected int ConversionTableCounter;
        protected int EmptySpectrumCounter;
        protected int AnalysisCounter;
        protected int FFExtendedCounter;
        protected int ProfibusExtendedCounter;
        protected int HARTExtendedCounter;
        protected int ProtocolExtendedCounter;
        protected int CommentCounter;

        #endregion FIELDS

        #region CONSTRUCTORS

        /// <summary>
        /// Consturctor of class <see cref="LevelDataReader"/>.
        /// </summary>
        /// <param name="filePath">Complete path of the file to be read e.g. C:\SomeFiles\test.cfg</param>
        public LevelDataReader(string filePath)
        {
            FilePath = filePath;
            // Extension includes the leading dot, which Remove strips, so a path without an
            // extension makes Remove throw; any extension other than dat, in any case, is treated
            // as cfg.
            var extension = new FileInfo(FilePath).Extension.ToLower().Remove(0, 1);
            FileType = extension.Equals(FileType.Dat.ToString().ToLower()) ? FileType.Dat : FileType.Cfg;
        }

        #endregion CONSTRUCTORS

        #region INTERFACE PROPERTIES

        /// <summary>
        /// Set only while a file is open in GetDataBlocks or LoadDataBlock and null otherwise;
        /// GetItemValue and GetEntriesList read through it, so they work only inside those calls.
        /// </summary>
        private BinaryReader BinaryReader
        {
            get;
            set;
        }

        public Task<List<IDataBlock>> GetDataBlocks()
        {
            List<IDataBlock> dataBlocks = new List<IDataBlock>();
            using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            using (BinaryReader reader = BinaryReader = new BinaryReader(fs))
            {
                // The header block class is chosen by FileType and loaded with all entries at its
                // InitialOffset; its LastOffset is where the first data block starts.
                DataBlock firstBlock = GetDataBlockByType(BlockType.Header);
                firstBlock = GetDataBlock(firstBlock);
                int offset = firstBlock.LastOffset;

                dataBlocks.Add((HeaderBlock)firstBlock);

                while (offset < BinaryReader.BaseStream.Length)
                {
                    // InitializeDataBlock reads only the block header, so these blocks carry
                    // length, time stamps and index but no loaded entries.
                    DataBlock block = InitializeDataBlock(offset);

                    dataBlocks.Add(block);

                    // Stops when a block's LastOffset does not move, which would otherwise read
                    // the same block again and again.
                    if (offset == block.LastOffset)
                        break;

                    offset = block.LastOffset;
                }
                // Adds one spectrum block per configuration block with indices 0 to
                // ConfigurationCounter minus 1, so two configuration blocks add spectrum blocks 0
                // and 1.
                for (int j = 0; j < ConfigurationCounter; j++)  // Create Spectrum Objects for each block
                {
                    SpectrumBlock blockSpectrum = new SpectrumBlock(j) { FilePath = FilePath };
                    dataBlocks.Add(blockSpectrum);
                }
            }
            BinaryReader = null;
            // All reading is done synchronously before the already completed task is returned.
            return Task.FromResult(dataBlocks);
        }

        private DataBlock InitializeDataBlock(int overallOffset)
        {
            BlockHeaderData header = LoadBlockHeader(overallOffset);
            DataBlock dataBlock = GetDataBlockByType(header.BlockType, overallOffset);
            // The block class needs writable DataSectionLength, TimeStampTimePortion and
            // TimeStampDatePortion properties; they are set by name, and a missing one makes
            // GetProperty return null so the call throws.
            dataBlock.GetType().GetProperty(Constants.DATA_SECTION_LENGTH_PROP_NAME).SetValue(dataBlock, header.DataSectionEntry);
            dataBlock.GetType().GetProperty("TimeStampTimePortion").SetValue(dataBlock, header.TimeStampTimePortion);
            dataBlock.GetType().GetProperty("TimeStampDatePortion").SetValue(dataBlock, header.TimeStampDatePortion);
            // The index counts earlier blocks of the same type, so the first Configuration block
            // gets 0 and the next one 1.
            dataBlock.Index = GetBlockIndex(header.BlockType);

            return dataBlock;
        }

        private BlockHeaderData LoadBlockHeader(int overallOffset)
        {
            var lines = DataStructureResource.BlockHeader.Split('\n');
            BlockHeaderData dataObject = new BlockHeaderData();
            dataObject.BlockIdentification = GetEntry(lines[0].Split(';'), overallOffset);
            dataObject.BlockType = GetBlockTypeFromHeader(overallOffset);
            dataObject.DataSectionEntry = GetDataSectionEntry(overallOffset);
            dataObject.TimeStampTimePortion = GetEntry(lines[1].Split(';'), overallOffset);
            dataObject.TimeStampDatePortion = GetEntry(lines[2].Split(';'), overallOffset);
            return dataObject;
        }

        private DataBlock GetDataBlockByType(BlockType blockType, int offsetParam = 0)
        {
            DataBlock block = new DataBlock();
            if (blockType == BlockType.Header)
            {
                if (FileType == FileType.Cfg)
                    block = new CfgHeaderBlock();
                else
                    block = new DatHeaderBlock();
            }
            else
            {
                // Finds the class by name, so BlockType.Analysis gives
                // LevelImportExport.Entities.Specific.AnalysisBlock for this class, and calls its
                // constructor taking the block offset; Type.GetType is told to throw when no such
                // class exists.
                block = (DataBlock)Activator.CreateInstance(Type.GetType(string.Format("{0}.Entities.Specific.{1}Block", this.GetType().Namespace, blockType.ToString()), true), offsetParam);
            }
            block.FilePath = FilePath;
            return block;
        }

        private string FilePath
        {
            get;
            set;
        }

        public FileType FileType
        {
            get;
            set;
        }

        public BlockType GetBlockTypeFromHeader(int overallOffset)
        {
            // The type code is the INT16 at the block start; past the end of the stream
            // GetItemValue gives null, which Convert.ToInt32 turns into 0, the Configuration code.
            var blockType = GetItemValue(overallOffset, DataType.INT16);
            int dataSectionLength = GetDataSectionLength(overallOffset);
            
            return GetBlockType(Convert.ToInt32(blockType),dataSectionLength);
        }

        public int GetBlockIndex(BlockType blockType)
        {
            // IncrementCounter returns the count including this block, so subtracting 1 gives a
            // zero-based index.
            return IncrementCounter(blockType) - 1;
        }

        /// <summary>
        ///  Increment block counter and returns it's value
        /// </summary>
        /// <param name="blockType">Selected block counter</param>
        private int IncrementCounter(BlockType blockType)
        {
            // BlockType.Comment, for example, reads and writes CommentCounter.
            int counter = (int)typeof(LevelDataReader).GetField(string.Format("{0}Counter", blockType), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
            counter++;
            typeof(LevelDataReader).GetField(string.Format("{0}Counter", blockType), BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, counter);
            return counter;
        }

        public DataEntry GetDataSectionEntry(int overallOffset)
        {
            // Builds a two-byte INT16 entry at block offset plus 10 with the name the writer
            // checks, so the length can be rewritten on export; the value is read from the file
            // again.
            return new DataEntry(DataType.INT16, Constants.DATA_SECTION_LENGTH_PROP_NAME, 2)
            {
                Offset = overallOffset + 10,
                SectionName = "Block Header",
                Value = this.GetDataSectionLength(overallOffset).ToString()
            };
        }

        public int GetDataSectionLength(int overallOffset)
        {
            return Convert.ToInt32(GetItemValue((overallOffset + 10), DataType.INT16));
        }

        private BlockType GetBlockType(int value, int dataSectionSize)
        {
            // Codes 0, 1, 2, 8 and 16 map directly, 32 is split by data section length, and any
            // other code gives None.
            switch (value)
            {
                case 0:
                    return BlockType.Configuration;
                case 1:
                    return BlockType.ConversionTable;
                case 2:
                    return BlockType.EmptySpectrum;
                case 8:
                    return BlockType.Analysis;

                case 16:
                    return BlockType.Comment;

                case 32:
                    return GetExtendedBlockType(dataSectionSize);
                default:
                    return BlockType.None;
            }
        }

        /// <summary>
        /// Depending upon the datasectionsize it returns a protocol or a hart extended block
        /// </summary>
        private BlockType GetExtendedBlockType(int dataSectionSize)
        {
            // A data section of 4 bytes or less gives HARTExtended, while 60 bytes, for example,
            // gives ProtocolExtended.
            if (dataSectionSize > 4)
                return BlockType.ProtocolExtended;

            return BlockType.HARTExtended;
        }

        private DataBlock GetDataBlock(DataBlock dataBlock)
        {
            // Loads at the block's own InitialOffset.
            return LoadDataBlock(dataBlock, dataBlock.InitialOffset);
        }

        public DataBlock LoadDataBlock(DataBlock dataBlock, int overallOffset = 0)
        {
            // When called outside GetDataBlocks, this opens the file for this single load. The
            // property is cleared afterwards, so later calls open the file again.
            if (BinaryReader == null)
            {
                using (FileStream fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                using (BinaryReader reader = BinaryReader = new BinaryReader(fs))
                {
                    dataBlock = LoadDataBlockEntries(dataBlock, overallOffset);
                }
                BinaryReader = null;
            }
            else
                dataBlock = LoadDataBlockEntries(dataBlock, overallOffset);
            return dataBlock;
        }

        private DataBlock LoadDataBlockEntries(DataBlock dataBlock, int overallOffset = 0)
        {
            // In each template line column 1 is the type, column 2 the length and column 4 the
            // name of the block property the entry fills.
            var lines = dataBlock.DataStructure.Split('\n');
            foreach (string line in lines)
            {
                string[] lineSplit = line.Split(';');
                // UNUSED lines are padding, skipped when reading while the writer emits zero bytes
                // for them.
                if (lineSplit[1] == DataType.UNUSED.ToString())
                    continue;

                // Compares type names only, and IList<IDataEntry> has the name IList`1, so any
                // generic IList property takes the list path.
                if (dataBlock.GetType().GetProperty(lineSplit[4]).PropertyType.Name == typeof(IDataEntryList).Name || dataBlock.GetType().GetProperty(lineSplit[4]).PropertyType.Name == typeof(IList<IDataEntry>).Name)
                {
                    // The length column has the form count property, x, multiplier, so the
                    // property name cannot contain x; the count is that property's entry value,
                    // which an earlier template line must already have loaded, so Nx2 with N
                    // holding 5 reads 10 entries.
                    string[] longEntriesData = lineSplit[2].Split('x');
                    string listLength = longEntriesData[0];
                    int.TryParse(longEntriesData[1], out int multiplier);
                    // A count value that is not an integer adds no list; a multiplier that fails
                    // to parse is 0 and gives an empty list.
                    if (int.TryParse(((IDataEntry)dataBlock.GetType().GetProperty(listLength).GetValue(dataBlock, null)).Value, out int length))
                    {
                        List<IDataEntry> data = GetEntriesList(line, length * multiplier, overallOffset, dataBlock.Type);
                        dataBlock.AddDataPoints(data, lineSplit[4]);
                    }
                }
                else
                {
                    if (dataBlock.Type == BlockType.Comment && lineSplit[4] == "Comment")
                        lineSplit[2] = dataBlock.DataSectionLength.Value;

                    DataEntry entry = GetEntry(lineSplit, overallOffset);
                    dataBlock.AddNewEntry(entry);
                }
            }
            return dataBlock;
        }

        public DataEntry GetEntry(string[] dataEntryFromTemplate, int overallOffset)
        {
            DataEntryHandler entryHandler = new DataEntryHandler(dataEntryFromTemplate);
            DataEntry entry = entryHandler.Entry();

            // Template offsets are relative; adding overallOffset places the read inside this
            // block.
            entry.Value = GetItemValue(overallOffset + entry.Offset, entry.Type, entry.Length);

            // DisplayValues exists only when the template has an enum column, which is then
            // resolved again for the lookup.
            if (entry.DisplayValues != null)
            {
                Type enumType = new GetEnumeration(dataEntryFromTemplate[6].Trim()).Type();
                entry.DisplayValue = entryHandler.GetDisplayValue(enumType, entry.Value);
            }
            return entry;
        }

        public List<IDataEntry> GetEntriesList(string templateEntry, int listLength, int overallOffset, BlockType blockType)
        {
            List<IDataEntry> entries = new List<IDataEntry>();

            string[] entryData = templateEntry.Split(';');
            int.TryParse(entryData[0], out int offset);
            // Drops the four-character LIST suffix, so UINT32LIST gives UINT32 as the element
            // type.
            string leanTypeName = entryData[1].Substring(0, entryData[1].Length - 4);
            DataType type = (DataType)Enum.Parse(typeof(DataType), leanTypeName);
            string name = entryData[4].Trim();
            string sectionName = entryData[5].Trim();
            for (int i = 0; i < listLength; i++)
            {
                var descriptionTuple = GetEntryDescriptionTuple(i, blockType, name);
                var entryName = descriptionTuple.Item1;
                var entryDescription = descriptionTuple.Item2;
                DataEntry entry = new DataEntry(type, entryName)
                {
                    Offset = offset,
                    Description = entryDescription,
                    SectionName = sectionName
                };
                // Element i sits at block offset plus template offset plus i times the element
                // length, computed in long before the end check; block 1000, offset 20 and 4-byte
                // elements put element 2 at 1028. Reaching the end of the stream cuts the list
                // short.
                long position = (long)overallOffset + offset + (long)i * entry.Length;
                if (position >= this.BinaryReader.BaseStream.Length)
                    break;
                entry.Value = GetItemValue((int)position, type, entry.Length);
                entries.Add(entry);
            }
            return entries;
        }

        /// <summary>
        /// Same numbering as DataEntryHandler.GetEntryDescriptionTuple: in a conversion table
        /// counters 4 and 5 are sensor and conversion value 3.
        /// </summary>
        public Tuple<string,string> GetEntryDescriptionTuple(int counter, BlockType blockType, string name)
        {
            var entryName = blockType == BlockType.ConversionTable ? string.Format("{0} [{1}]", name, counter / 2 + 1) : string.Format("{0} [{1}]", name, counter+1);
            var entryDescription = blockType == BlockType.ConversionTable ? (counter % 2 == 0 ? string.Format("Sensor value {0}", counter / 2 + 1) : string.Format("Conversion value {0}", counter / 2 + 1)) : entryName ?? "";

            return new Tuple<string, string>(entryName, entryDescription);
        }

        private string GetItemValue(int offset, DataType type, int length = 0)
        {
            // Seeking past the end is allowed, and the length check then returns null for fields
            // beyond the file.
            this.BinaryReader.BaseStream.Seek(offset, SeekOrigin.Begin);
            if (this.BinaryReader.BaseStream.Length - offset < 1)
                return null;

            // BinaryReader reads multi-byte numbers little-endian.
            switch (type)
            {
                case DataType.BYTE:
                    return this.BinaryReader.ReadByte().ToString();

                case DataType.INT16:
                    return this.BinaryReader.ReadInt16().ToString();

                case DataType.INT32:
                    return this.BinaryReader.ReadInt32().ToString();

                case DataType.UINT16:
                    return this.BinaryReader.ReadUInt16().ToString();

                case DataType.UINT32:
                    return this.BinaryReader.ReadUInt32().ToString();

                case DataType.SINGLE:
                    // The float is formatted with the current culture, which the writer's
                    // Convert.ToSingle also parses with.
                    return this.BinaryReader.ReadSingle().ToString();

                case DataType.ASCII:
                    byte[] value = new byte[length];
                    // Read may return fewer bytes near the end of the stream, leaving the rest of
                    // the buffer zero.
                    this.BinaryReader.Read(value, 0, length);
                    return Encoding.ASCII.GetString(value);

                case DataType.BYTE_ARRAY:
                    // Only the first four bytes form the value, read as an Int32 in machine byte
                    // order; fewer than four bytes make BitConverter throw.
                    var x = BitConverter.ToInt32(this.BinaryReader.ReadBytes(length), 0);
                    return x.ToString();

                case DataType.UNUSED:
                    // UNUSED yields its own name and reads no bytes.
                    return type.ToString();

                default:
                    throw new Exception(string.Format("Unkown data type {0}", type));
            }
        }


        #endregion
    }
}
