/*
 * Enumerations used by the import/export contract: the direction of an action, the numbered kinds
 * of HMI block, and which block serialization modes a plugin supports.
 */
namespace ImportExport.Service.Contract.Common
{
    public enum ActionType
    {
        None,
        Import,
        Export
    }

    public enum BlockType
    {
        /// <summary>
        /// Explicit values fix the number of each block kind, so reordering members would not
        /// change them.
        /// </summary>
        None = 0,
        Header = 1,
        CfgHeader = 2,
        DatHeader = 3,
        Configuration = 4,
        ConversionTable = 5,
        EmptySpectrum = 6,
        Analysis = 7,
        FFExtended = 8,
        ProfibusExtended = 9,
        HARTExtended = 10,
        Comment = 11,
        ProtocolExtended = 12,
        Extended = 13,
        Spectrum = 14,
        Information = 15,
        Identification = 16
    }

    /// <summary>
    /// Which block serialization mode is supported by the ImportExport plugin
    /// </summary>
    public enum SerializationMode
    {
        Unknown,
        Legacy,
        Enhanced,
        LegacyAndEnhanced
    }
}
