namespace LevelImportExport
{
    public enum DeviceType : int
    {
        OPTIWAVE_7400 = 0,
        OPTIWAVE_7500 = 1,
        OPTIWAVE_6400 = 2,
        OPTIWAVE_6500 = 3,
        OPTIWAVE_3500 = 4,
        OPTIWAVE_5400 = 5,
        OPTIWAVE_1400_WATER = 6,
    }

    /// <summary>
    /// Ids written into a block's identification field, matched to BlockType by member name; 0x10
    /// and 0x20 differ from the decimal 10 and 20 in BlockIdentification.
    /// </summary>
    public enum BlockTypeIds : int
    {
      Configuration            = 0x00, // Configuration data = CFG header and Configuration blocks
      ConversionTable          = 0x01, // Conversion table = conversion table blocks
      EmptySpectrum            = 0x02, // Empty spectrum = Empty spectrum blocks
      Analysis                 = 0x08, // Analysis data = Analysis blocks
      Comment                  = 0x10, // Comment = Comment blocks
      Extended                 = 0x20  // Extended comment = Extended blocks
    }

    public enum TankType
    {
        Storage = 0,
        Process = 1,
        Agitator = 2,
        Stillwell = 3,

        FlatSurface = 4,
        MediumClope = 5,
        SteepSlope = 6,
    }

    /// <summary>
    /// Values start at 0x04 and are not contiguous with other enums.
    /// </summary>
    public enum ConversionTableType
    {
        Level = 0x04,
        Volume = 0x05,
        Mass = 0x06,
    }

    public enum FileType : int
    {
        Cfg = 0,
        Dat = 1,
    }

    public enum ProtocolType
    {
        HART = 0,
        FoundationFieldbus = 1,
        Profibus = 2,
    }

    public enum AntennaType
    {
        Hygienic_PEEK_DN50 = 4,

        Metallic_Horn_DN40  = 10,
        Metallic_Horn_DN50 =  11,
        Metallic_Horn_DN80 =  12,
        Metallic_Horn_DN100 = 13,
        Metallic_Horn_DN150 = 14 ,
        Metallic_Horn_DN200 = 15,
        Metallic_Horn_DN65 = 16,

        Drop_PP_DN80 = 21, 
        Drop_PP_DN150 = 22, 
        Drop_PTFE_DN80 = 23, 
        Drop_PTFE_DN100 = 24, 
        Drop_PEEK_DN80 = 25, 
        Drop_PEEK_DN150 = 26, 

        Drop_PP_DN100 =30,
        Drop_PTFE_DN150 = 31,
        Drop_PEEK_DN100 = 32, 

        Lens_25mm = 80,
        Lens_40mm = 81, 
        Lens_70mm = 82,
        Lens_20mm = 83,

    }
}

namespace LevelImportExport.API.Generic
{
    public enum BlockIdentification : int
    {
      BLK_ID_CONFIG_DATA       = 0x00, // Configuration data = CFG header and Configuration blocks
      BLK_ID_CONV_TABLE        = 0x01, // Conversion table = conversion table blocks
      BLK_ID_EMPTY_SPEC_DATA   = 0x02, // Empty spectrum = Empty spectrum blocks
      BLK_ID_ANALYSIS_DATA     = 0x08, // Analysis data = Analysis blocks
      BLK_ID_LINK_DATA         = 0x64, // Link data = Link blocks
      BLK_ID_COMMENT           = 10,   // Comment = Comment blocks
      BLK_ID_EXTENDED_DATA     = 20    // Extended comment = Extended blocks
    }

    /// <summary>
    /// Internal block kinds; Extended is only a shared counter key, never a block's own type.
    /// </summary>
    public enum BlockType
    {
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
    }
}
