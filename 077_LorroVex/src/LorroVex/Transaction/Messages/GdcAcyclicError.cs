/*
 * Lists the error codes an acyclic request can report, as a protobuf enum. The OriginalName
 * attributes hold the proto names used by reflection and JSON formatting. NoError is 0, which is
 * the value a protobuf enum field holds when it was never set, so an absent error reads as no
 * error.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcAcyclicError
    {
        [OriginalName("NO_ERROR")]
        NoError = 0,
        [OriginalName("UNDEFINED_OBJECT")]
        UndefinedObject = 1,
        [OriginalName("WRONG_ACCESS_RIGHT")]
        WrongAccessRight = 2,
        [OriginalName("UNIT_IS_BUSY")]
        UnitIsBusy = 3,
        [OriginalName("OPERATION_NOT_SUPPORTED")]
        OperationNotSupported = 4,
        [OriginalName("ERROR_IN_DATA")]
        ErrorInData = 5,
        [OriginalName("FATAL_ERROR_IN_DATA_DESCRIPTION")]
        FatalErrorInDataDescription = 6,
        /// <summary>
        /// PendingRequest (7) and OperationStillPending (13) are distinct codes, so a check for one
        /// does not catch the other.
        /// </summary>
        [OriginalName("PENDING_REQUEST")]
        PendingRequest = 7,
        [OriginalName("TIMEOUT")]
        Timeout = 8,
        [OriginalName("DATA_CHECK_ERROR_IN_DATA")]
        DataCheckErrorInData = 9,
        [OriginalName("READONLY_MODE_ACTIVATED")]
        ReadonlyModeActivated = 10,
        [OriginalName("OTHER_INTERFACE_LOGGED_IN")]
        OtherInterfaceLoggedIn = 11,
        /// <summary>
        /// WarmstartIsRunning (12) and WarmstartDeadtime (18) are likewise separate values.
        /// </summary>
        [OriginalName("WARMSTART_IS_RUNNING")]
        WarmstartIsRunning = 12,
        [OriginalName("OPERATION_STILL_PENDING")]
        OperationStillPending = 13,
        [OriginalName("GDC_PARSER_FAILED")]
        GdcParserFailed = 14,
        [OriginalName("BLOCKED_BY_FIREWALL")]
        BlockedByFirewall = 15,
        [OriginalName("INTERNAL_ERROR_FIREWALL")]
        InternalErrorFirewall = 16,
        [OriginalName("BROADCAST_RATE_EXCEEDED")]
        BroadcastRateExceeded = 17,
        [OriginalName("WARMSTART_DEADTIME")]
        WarmstartDeadtime = 18,
    }
}
