/*
 * Stores numeric limits as enum members, so casting a member to int yields the limit itself.
 */
namespace GdcLib
{
    public enum Limits
    {
        MaxAcyclicRetries = 10,
        MaxCyclicAddresses = 32,
        MaxSizeOfCyclicTelegram = 60,
        MaxSizeOfAcyclicData = 128,
        MaxSizeOfGdcTelegram = 136,
        MaxSizeOfUsbTelegram = 144,
    }
}
