namespace DeviceBackupService.ServiceModel.Pick
{
    /// <summary>
    /// Numbering differs from ObjTypeText, where 4 is Word, so values are not interchangeable by
    /// number.
    /// </summary>
    internal enum PickDataType
    {
        UINT8 = 1, /* U8 = unsigned byte, 1 byte, 0 .. 255 */
        INT8 = 2, /* I8 = signed byte, 1 byte, -128 .. 127 */
        INT32 = 3, /* I32 = signed int, 4 bytes, -2147483648 .. 2147483647 */
        UINT32 = 4, /* U32 = unsigned int, 4 bytes,  0 .. 4294967295 */
        FLOAT = 5, /* float, 4 bytes, -3.4e38 .. 3.4e38 */
        BYTE_ARRAY = 6, /* byte array, 1 byte per element */
        UINT16 = 7, /* U16 = unsigned short, 2 bytes, 0 .. 65535 */
        INT16 = 8, /* S16 = signed short, 2 bytes, -32768 .. 32767 */
        DOUBLE = 9, /* double, 8 bytes, -1.7e308 .. 1.7e308  */
        /// <summary>
        /// Six bytes in all: four for the seconds, two for the milliseconds.
        /// </summary>
        DATE_T = 10, /* datetime_t start with unsigned 32bit number as seconds since unix epoch, then unsigned short ms */
        IDENT_STRUCT = 11, /* version object, struct of 4 unsigned short */
    }
}
