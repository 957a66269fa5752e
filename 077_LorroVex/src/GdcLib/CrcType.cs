/*
 * Enumerates two CRC kinds by number, with Gdc as 0 and Modbus as 1.
 */
namespace GdcLib
{
    public enum CrcType
    {
        Gdc = 0,
        Modbus = 1,
    }
}
