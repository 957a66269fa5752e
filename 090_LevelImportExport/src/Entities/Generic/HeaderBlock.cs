/*
 * Generic header block with a fixed 186-byte layout starting at offset 0. It holds the file
 * identification, the device details and the NumOf…Blocks counters that DataFile updates by
 * property name.
 */
using LevelImportExport.API.Generic;

namespace LevelImportExport.Entities.Generic
{
    internal class HeaderBlock : DataBlock
    {
        /// <summary>
        /// Size equals LastOffset minus InitialOffset (186 − 0).
        /// </summary>
        public HeaderBlock()
        {
            LastOffset = 186;
            InitialOffset = 0;
            Size = 186;
        }

        public IDataEntry FileIdentification { get; set; }
        public IDataEntry Comment { get; set; }

        public IDataEntry Description { get; set; }
        public IDataEntry FirmwareVersion { get; set; }
        public IDataEntry SerialNumber { get; set; }
        public IDataEntry DeviceType { get; set; }
        public IDataEntry NumOfConfigurationBlocks { get; set; }
        public IDataEntry NumOfConversionTableBlocks { get; set; }
        public IDataEntry NumOfEmptySpectrumBlocks { get; set; }
        public IDataEntry NumOfAnalysisBlocks { get; set; }
        public IDataEntry NumOfCommentBlocks { get; set; }
    }
}
