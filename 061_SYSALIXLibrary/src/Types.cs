using System;

namespace SYSALIX.Library
{
    /// <summary>
    /// Specify necessary values to identify a <c>SYSALIX Standard Request.</c>
    /// </summary>
    public enum GdcStandardRequest
    {
        /// <summary>
        /// Identifies the "Read BLE Firmware Version" of a <c>SYSALIX Standard Request.</c>
        /// </summary>
        /// <para>
        /// BLE Firmware Version
        /// </para>
        BleFirmwareVersion = 0,
        /// <summary>
        /// Identifies the "Set Cyclick Telegram Mask" of a <c>SYSALIX Standard Request.</c>
        /// The sequence is confirmed.
        /// </summary>
        /// <para>
        /// Write cyclic data mask (Cyclic Tel Mask)
        /// </para>
        ForwardCyclickTelegramMask,
        /// <summary>
        /// Identifies the "Set/Reset Cyclick Telegram Mode" of a <c>SYSALIX Standard Request.</c>
        /// The sequence is confirmed.
        /// </summary>
        /// <para>
        /// Activate cyclic data communication (start/stop)
        /// </para>
        ForwardCyclicTelegramMode,
        /// <summary>
        /// Identifies the "Set Cyclick Telegram Interval" of a <c>SYSALIX Standard Request.</c>
        /// The sequence is confirmed.
        /// </summary>
        /// <para>
        /// Write time gape for cyclic data communication (Cyclic Interval)
        /// </para>
        ForwardCyclickTelegramInterval,
    }

    /// <summary>
    /// Limits
    /// </summary>
    public enum Limits
    {
        /// <summary>
        /// Limits are used as plain numbers; the telegram limit is the acyclic data limit plus 8,
        /// and the USB limit is 8 more again.
        /// </summary>
        MaxAcyclicRetries = 10,
        MaxCyclicAddresses = 32,
        MaxSizeOfCyclicTelegram = 60,
        MaxSizeOfAcyclicData = 128,
        MaxSizeOfSysalixTelegram = 136,
        MaxSizeOfUsbTelegram = 144,
    }

    /// <summary>
    /// SYSALIX protocol cyclic telegram types (bleed access only)
    /// </summary>
    public enum TelegramType
    {
        /// <summary>
        /// Error is -1 so it never collides with a real type code from 0 to 7.
        /// </summary>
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

    /// <summary>
    /// SYSALIX request restart type
    /// </summary>
    public enum RequestRestartType
    {
        None, 
        Warmstart,
        Coldstart,
    }

    public enum RequestType
    {
        /// <summary>
        /// Standard and Broadcast reuse the TelegramType codes AcyclicRequest (5) and Broadcast
        /// (7); None is 0.
        /// </summary>
        None, 
        Standard = 5,
        Broadcast = 7,
    }

    public enum RequestStandardType
    {
        /// <summary>
        /// None is 0, so a default value means no read or write was chosen.
        /// </summary>
        None,
        Read,
        Write,
    }

    /// <summary>
    /// SYSALIX protocol broadcast telegram types (bleed access only)
    /// </summary>
    public enum RequestBroadcastType
    {
        /// <summary>
        /// The values are protocol codes, so existing numbers must not be renumbered; unused and
        /// reserved codes are kept to hold the gaps.
        /// </summary>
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

    public enum ChecksumAlgorithm
    {
        /// <summary>
        /// Unknown is 0, so a default value means no algorithm was chosen.
        /// </summary>
        Unknown = 0,
        Additive = 1,
        Additive8 = 2,
        Additive16 = 3,
        Crc16 = 4,
    }

    public enum CrcType
    {
        Sysalix = 0,         //< SYSALIX Crc
        Modbus = 1       //< Modbus like function. Not used at the moment.
    }
}
