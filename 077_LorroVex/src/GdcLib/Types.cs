/*
 * Defines numeric codes for request kinds, restart kinds, standard read and write, broadcast
 * subtypes, standard requests, checksum algorithms and telegram types. Most of these enums reserve
 * 0 for None or Unknown. TelegramType differs: it uses -1 for Error and 0 for FloatTimestamp.
 */
namespace GdcLib
{
    public enum RequestType
    {
        None = 0,
        /// <summary>
        /// Standard (5) and Broadcast (7) have the same numbers as TelegramType.AcyclicRequest and
        /// TelegramType.Broadcast.
        /// </summary>
        Standard = 5,
        Broadcast = 7,
    }

    public enum RequestRestartType
    {
        None = 0,
        Warmstart = 1,
        Coldstart = 2,
    }

    public enum RequestStandardType
    {
        None = 0,
        Read = 1,
        Write = 2,
    }

    /// <summary>
    /// Members run from 1 to 16 in the same order as GdcBroadcastType, which runs from 0 to 15, so
    /// each value here is one higher than its counterpart there.
    /// </summary>
    public enum RequestBroadcastType
    {
        None = 0,
        BroadcastTypeMessage = 1,
        BroadcastTypeRequestColdstart = 2,
        BroadcastTypeColdstartIsRunning = 3,
        BroadcastTypeRequestWarmstart = 4,
        BroadcastTypeWarmstartIsRunning = 5,
        BroadcastTypeUnused1 = 6,
        BroadcastTypeWarmstartFinished = 7,
        BroadcastTypeResetErrors = 8,
        BroadcastTypeGiveBusControl = 9,
        BroadcastTypePowerFail = 10,
        BroadcastTypeDelayedResponse = 11,
        BroadcastTypeInformation = 12,
        BroadcastTypeDiagnosticData = 13,
        BroadcastTypeGdcSCyclicData = 14,
        BroadcastTypeReserved1 = 15,
        BroadcastTypeInternalDebugging = 16,
    }

    public enum GdcStandardRequest
    {
        BleFirmwareVersion = 0,
        ForwardCyclickTelegramMask = 1,
        ForwardCyclicTelegramMode = 2,
        ForwardCyclickTelegramInterval = 3,
    }

    public enum ChecksumAlgorithm
    {
        Unknown = 0,
        Additive = 1,
        Additive8 = 2,
        Additive16 = 3,
        Crc16 = 4,
    }

    /// <summary>
    /// Error at -1 lies outside the 0 to 7 range used by every other member.
    /// </summary>
    public enum TelegramType
    {
        Error = -1,
        FloatTimestamp = 0,
        Float = 1,
        Double = 2,
        LongStatus = 3,
        Control = 4,
        AcyclicRequest = 5,
        AcyclicResponse = 6,
        Broadcast = 7,
    }
}
