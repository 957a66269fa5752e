namespace LevelImportExport.API.Generic
{
    /// Defines the data typestypes (used to specify the structure of the data files).
    public enum DataType : int
    {
        /// The BYTE
        BYTE = 0,

        /// The BYTE array
        BYTE_ARRAY = 1,

        /// The SINGLE
        SINGLE = 2,

        /// The UIN t16
        UINT16 = 3,

        /// The UIN t32
        UINT32 = 4,

        /// The INT1 6
        INT16 = 5,

        /// The INT 32
        INT32 = 6,

        /// The ASCII
        ASCII = 7,

        /// The SINGLE list
        SINGLELIST = 8,

        /// The BYTE list
        BYTELIST = 9,

        /// The UIN t16 list
        UINT16LIST = 10,

        /// The UIN t32 list
        UINT32LIST = 11,

        /// <summary>
        /// Marks padding with no value of its own.
        /// </summary>
        UNUSED = 12, // empty padding bytes
    }
}
