using System;

namespace LorroVex.Application
{
    public enum LorroVexMessageType
    {
        Debug = 0,
        Warning = 1,
        Error = 2
    }

    public enum LorroVexMessageSource
    {
        LorroVex = 0,
        Gdc = 1,
        Ble = 2
    }

    /// <summary>
    /// Flags, so a value may combine PaceAes128 and BondedAes128 (3); test with HasFlag rather than
    /// equality.
    /// </summary>
    [Flags]
    public enum LorroVexCipherMethod
    {
        Undefined      = 0,
        PaceAes128     = 1,
        BondedAes128   = 2
    }

    /// <summary>
    /// None (0) is the state before any connect attempt, distinct from Disconnected.
    /// </summary>
    public enum LorroVexConnectionStatus
    {
        None         = 0,
        Disconnected = 1,
        Connected    = 2,
    }

    public enum LorroVexError
    {
        None = 0,
        InvalidRequest = 1,
        SendingRequest = 2,
        ResponseTimedOut = 3,
        DecryptDataError = 4,
        DefragmentDataError = 5,
        Undefined = 6,
        DeviceDisconnected = 7,
        AuthenticationFailed = 8,
        /// <summary>
        /// Reported when the peer fails to prove its identity during the secure handshake.
        /// </summary>
        ImpersonatingAtttacker = 9,
        AdapterTurnedOff = 10
    }
}
