/*
 * Header block contract: file identification and comment, device details, and per-kind counters of
 * the following blocks, which DataFile increments and decrements by looking up the NumOf…Blocks
 * property name.
 */
namespace LevelImportExport.API.Generic
{
    public interface IHeaderBlock : IDataBlock
    {
        // File specific
        IDataEntry FileIdentification { get; }
        IDataEntry Comment { get; }

        // Device specific
        IDataEntry Description { get; }
        IDataEntry FirmwareVersion { get; }
        IDataEntry SerialNumber { get; }
        IDataEntry DeviceType { get; }
        IDataEntry NumOfConfigurationBlocks { get; }
        IDataEntry NumOfConversionTableBlocks { get; }
        IDataEntry NumOfEmptySpectrumBlocks { get; }
        IDataEntry NumOfAnalysisBlocks { get; }
        IDataEntry NumOfCommentBlocks { get; }
    }
}
