/*
 * Serializable wire formats, with Unknown pinned at 0 and Nibble through UInt32 numbered 1 to 4.
 */
using System;


namespace HMI.Core.DeviceAccess
{
    [Serializable]
    public enum CommunicationFormat
    {
        Unknown = 0,
        Nibble,
        UInt8,
        UInt16,
        UInt32
    }
}
