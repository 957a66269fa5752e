/*
 * Combinable flags for extra transactions around reads and writes, e.g. PRE_READ | POST_WRITE =
 * 0b1001.
 */
using System;

namespace DeviceModel.CommunicationModel
{
    [System.Flags]
    public enum PrePostTransaction
    {
        NONE = 0b0000,
        PRE_READ = 0b0001,
        POST_READ = 0b0010,
        PRE_WRITE = 0b0100,
        POST_WRITE = 0b1000
    }
}
