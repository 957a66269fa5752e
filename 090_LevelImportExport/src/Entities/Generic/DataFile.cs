/*
 * Holds a recording file in memory as an ordered block list whose first element is the header. It
 * keeps the header's per-kind block counters in step as blocks are added or removed. The file kind
 * (CFG or DAT) is recomputed from the path's extension on every access. That kind chooses the
 * header class, decides what IHeaderBlock resolves to, and decides whether analysis blocks are
 * created or returned. Typed access maps an interface name to a BlockType and filters the list,
 * and validation finds every ValidationItem subclass by reflection and gathers the problems they
 * report.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;

namespace LevelImportExport.Entities.Generic
{
    public class DataFile : IDataFile
    {
        /// <summary>
        /// Starts with no blocks. Header and the counter updates fail until a header is the first
        /// block added.
        /// </summary>
        public DataFile(string filePath)
        {
            Name = Path.GetFileName(filePath);
            FilePath = filePath;
            Blocks = new List<IDataBlock>();
        }

        /// <summary>
        /// FilePath is set before CreateHeaderBlock because the header class is chosen from
        /// FileType, which reads FilePath.
        /// </summary>
        public DataFile(string filePath, string serialNumber, int deviceType, string firmwareVersion)
        {
            Name = Path.GetFileName(filePath);
            FilePath = filePath;
            Blocks = new List<IDataBlock>();

            CreateHeaderBlock(serialNumber, deviceType, firmwareVersion);
        }

        public string Name { get; }

        public IList<IDataBlock> Blocks { get; }

        /// <summary>
        /// Assumes the header is at position 0; on an empty list this throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IDataBlock Header => Blocks[0];

        /// <summary>
        /// Takes the extension without its dot and in lower case, and only "dat" gives Dat: "a.DAT"
        /// is Dat, while "a.cfg" and "a.txt" are Cfg. A path with no extension makes Remove(0, 1)
        /// throw.
        /// </summary>
        public FileType FileType => new FileInfo(FilePath).Extension.ToLower().Remove(0, 1).Equals(FileType.Dat.ToString().ToLower())
                                        ? FileType.Dat
                                        : FileType.Cfg;

        public string FilePath { get; set; }

        /// <summary>
        /// Returns null when no block of the mapped type exists.
        /// </summary>
        public T GetBlock<T>() where T : IDataBlock
        {
            return GetBlocks<T>().FirstOrDefault();
        }

        /// <summary>
        ///  For availability of binding in form
        /// </summary>
        public IList<T> GetBlocks<T>() where T : IDataBlock
        {
            var blockType = GetBlockTypeByInterface<T>();

            // Matches on the Type property, not the runtime class, and Cast<T> throws if a
            // matching block does not implement T.
            var blocks = Blocks.Where(block => block.Type == blockType).Cast<T>().ToList();
            return blocks;
        }

        // Helper method to get BlockType from IDataBlock interface.
        internal BlockType GetBlockTypeByInterface<T>() where T : IDataBlock
        {
            // IHeaderBlock depends on the file kind and IExtendedBlock on the blocks already
            // present; any other name throws.
            switch (typeof(T).Name)
            {
                case "IHeaderBlock": return FileType == FileType.Cfg ? BlockType.CfgHeader : BlockType.DatHeader;
                case "ICfgHeaderBlock": return BlockType.CfgHeader;
                case "IDatHeaderBlock": return BlockType.DatHeader;
                case "IConfigurationBlock": return BlockType.Configuration;
                case "IConversionTableBlock": return BlockType.ConversionTable;
                case "IEmptySpectrumBlock": return BlockType.EmptySpectrum;
                case "ICommentBlock": return BlockType.Comment;
                case "IAnalysisBlock": return BlockType.Analysis;
                case "ISpectrumBlock": return BlockType.Spectrum;
                case "IExtendedBlock": return GetExtendedBlockType();
                default: throw new System.Exception("Unknown type: T");
            }
        }

        internal BlockType GetExtendedBlockType()
        {
            // Only the first HART or protocol extended block decides. A DataSectionLength above 4
            // (for example "6") gives ProtocolExtended; a length of 4 or less, or no such block,
            // gives HARTExtended.
            var extendedBlocks = Blocks.Where(block =>
                                     block.Type == BlockType.HARTExtended ||
                                     block.Type == BlockType.ProtocolExtended).ToList();

            if (extendedBlocks.Any() && Convert.ToInt32(((DataBlock)extendedBlocks.ElementAt(0)).DataSectionLength.Value) > 4)
            {
                return BlockType.ProtocolExtended;
            }
            return BlockType.HARTExtended;
        }

        public bool RemoveBlock(int index)
        {
            // ToList takes a snapshot of the matches so that removing from Blocks does not break
            // the enumeration. Each removed block decrements its counter, and true is returned
            // even when nothing matched.
            foreach (var block in Blocks.Where(p => p.Index == index).ToList())
            {
                Blocks.Remove(block);
                UpdateBlockCounters(block.Type, true);
            }
            return true;
        }

        public void CreateHeaderBlock(string serialNumber, int deviceType, string firmwareVersion)
        {
            BlockType headerBlockType = FileType == FileType.Cfg ? BlockType.CfgHeader : BlockType.DatHeader;

            // The class name is built from the BlockType name, giving CfgHeaderBlock or
            // DatHeaderBlock, and the true argument makes a missing type throw.
            var block = (DataBlock)System.Activator.CreateInstance(System.Type.GetType($"LevelImportExport.Entities.Specific.{headerBlockType}Block", true));
            // Entries are initialised before any value is written. The identification and
            // description strings are then read from public static Constants fields named after
            // the device type, so deviceType 3 reads FILE_IDENTIFICATION_TYPE_3. If that field
            // does not exist, GetField returns null and the call fails.
            block.InitProperties();

            ((IHeaderBlock)block).SerialNumber.Value = serialNumber;
            ((IHeaderBlock)block).FirmwareVersion.Value = firmwareVersion;
            ((IHeaderBlock)block).DeviceType.Value = deviceType.ToString();
            ((IHeaderBlock)block).FileIdentification.Value = (string)typeof(Constants)
                                                .GetField($"FILE_IDENTIFICATION_TYPE_{deviceType}",
                                                BindingFlags.FlattenHierarchy
                                                | BindingFlags.Public
                                                | BindingFlags.Static)
                                                .GetValue(this);

            ((IHeaderBlock)block).Description.Value = (string)typeof(Constants)
                                                .GetField($"DEVICE_DESCRIPTION_TYPE_{deviceType}",
                                                BindingFlags.FlattenHierarchy
                                                | BindingFlags.Public
                                                | BindingFlags.Static)
                                                .GetValue(this);

            // The header is added without a counter update, and it only becomes Header if the list
            // was empty.
            Blocks.Add(block);
        }

        private void UpdateBlockCounters(BlockType blockType, bool subtract = false)
        {
            // Header and spectrum blocks have no counter.
            if (blockType == BlockType.CfgHeader
                || blockType == BlockType.DatHeader
                || blockType == BlockType.Spectrum) return;

            // All protocol-specific extended types share one counter.
            if (blockType == BlockType.HARTExtended
                || blockType == BlockType.FFExtended
                || blockType == BlockType.ProfibusExtended
                || blockType == BlockType.ProtocolExtended)
            {
                blockType = BlockType.Extended;
            }

            // Analysis gives NumOfAnalysisBlocks, and every extended type gives
            // NumOfExtendedBlocks. The property is looked up on the header's runtime class, which
            // must have a property of that name.
            var propName = $"NumOf{blockType}Blocks";
            var counter = (IDataEntry)Header.GetType().GetProperty(propName).GetValue(Header, null);

            // The counter is kept as a decimal string, so "3" becomes "4" when adding or "2" when
            // subtracting.
            counter.Value = subtract
                ? (Convert.ToInt32(counter.Value) - 1).ToString()
                : (Convert.ToInt32(counter.Value) + 1).ToString();
        }

        // Check integrity and return result with list of possible problems.
        public IValidationResult Validate()
        {
            var result = new ValidationResult();
            result.DataFile = this;

            // Every loaded assembly is scanned for ValidationItem subclasses, and each one is
            // created through its parameterless constructor. IsSubclassOf leaves out the base
            // class itself.
            foreach (var validationItem in from type in System.AppDomain.CurrentDomain.GetAssemblies().
                                            SelectMany(assembly => assembly.GetTypes())
                                           where type.IsSubclassOf(typeof(ValidationItem))
                                           select System.Activator.CreateInstance(type) as ValidationItem)
            {
                var error = validationItem.Validate(this);

                // An item signals no problem by returning a ValidationProblem with a null
                // Description, as the base implementation does.
                if (error.Description != null)
                {
                    result.Problems.Add(error);
                }
            }
            return result;
        }

        public IConfigurationBlock GetConfigurationBlock(int index)
        {
            // Here index counts only configuration blocks in list order, not the blocks' Index
            // property, and an index out of range throws.
            return GetBlocks<IConfigurationBlock>()[index];
        }

        public IAnalysisBlock GetAnalysisBlock(int index)
        {
            // For CFG files null is returned without searching.
            return FileType == FileType.Cfg ? null : GetBlocks<IAnalysisBlock>()[index];
        }

        public IEmptySpectrumBlock GetEmptySpectrumBlock(int index)
        {
            return GetBlocks<IEmptySpectrumBlock>()[index];
        }

        public void AddInfo(IDataInfo dataInfo)
        {
            // Dispatch uses the runtime class name. DAT spectrum info adds an analysis block and
            // then an empty spectrum block, CFG spectrum info adds only the empty spectrum block,
            // and any other name is ignored. Each block is added and counted before SetInfo fills
            // it.
            switch (dataInfo.GetType().Name)
            {
                case "ConversionTableInformation":
                    var conversionTableBlock = RecordingBlockFactory.CreateBlock<IConversionTableBlock>();
                    AddDataBlock(conversionTableBlock);
                    conversionTableBlock.SetInfo(dataInfo);
                    return;
                case "SpectrumInformation":
                    if (FileType == FileType.Dat)
                    {
                        var analysisBlock = RecordingBlockFactory.CreateBlock<IAnalysisBlock>();
                        AddDataBlock(analysisBlock);
                        analysisBlock.SetInfo(dataInfo);
                    }
                    var emptyBlock = RecordingBlockFactory.CreateBlock<IEmptySpectrumBlock>();
                    AddDataBlock(emptyBlock);
                    emptyBlock.SetInfo(dataInfo);
                    return;
                default:
                    return;
            }
        }

        public bool AddDataBlock(IDataBlock dataBlock)
        {
            // The block is appended at the end and its Index is not changed; the counter update
            // needs a header already at position 0.
            Blocks.Add(dataBlock);
            UpdateBlockCounters(dataBlock.Type);
            return true;
        }
    }
}
