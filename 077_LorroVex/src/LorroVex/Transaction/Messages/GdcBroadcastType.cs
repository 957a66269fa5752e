/*
 * Protobuf enum of broadcast subtypes, numbered from BroadcastTypeMessage at 0 to
 * BroadcastTypeInternalDebugging at 15. It lists the same members in the same order as
 * RequestBroadcastType, but each value here is one lower. Converting between the two by a plain
 * cast therefore picks the wrong member. For example, ResetErrors is 7 here and 8 there.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcBroadcastType
    {
        /// <summary>
        /// There is no None member, so an unset field reads as BroadcastTypeMessage.
        /// </summary>
        [OriginalName("BROADCAST_TYPE_MESSAGE")]
        BroadcastTypeMessage = 0,
        [OriginalName("BROADCAST_TYPE_REQUEST_COLDSTART")]
        BroadcastTypeRequestColdstart = 1,
        [OriginalName("BROADCAST_TYPE_COLDSTART_IS_RUNNING")]
        BroadcastTypeColdstartIsRunning = 2,
        [OriginalName("BROADCAST_TYPE_REQUEST_WARMSTART")]
        BroadcastTypeRequestWarmstart = 3,
        [OriginalName("BROADCAST_TYPE_WARMSTART_IS_RUNNING")]
        BroadcastTypeWarmstartIsRunning = 4,
        [OriginalName("BROADCAST_TYPE_UNUSED_1")]
        BroadcastTypeUnused1 = 5,
        [OriginalName("BROADCAST_TYPE_WARMSTART_FINISHED")]
        BroadcastTypeWarmstartFinished = 6,
        [OriginalName("BROADCAST_TYPE_RESET_ERRORS")]
        BroadcastTypeResetErrors = 7,
        /// <summary>
        /// Spelled GiveBuscontrol here but GiveBusControl in RequestBroadcastType, so any mapping
        /// by name must allow for the case difference.
        /// </summary>
        [OriginalName("BROADCAST_TYPE_GIVE_BUSCONTROL")]
        BroadcastTypeGiveBuscontrol = 8,
        [OriginalName("BROADCAST_TYPE_POWER_FAIL")]
        BroadcastTypePowerFail = 9,
        [OriginalName("BROADCAST_TYPE_DELAYED_RESPONSE")]
        BroadcastTypeDelayedResponse = 10,
        [OriginalName("BROADCAST_TYPE_INFORMATION")]
        BroadcastTypeInformation = 11,
        [OriginalName("BROADCAST_TYPE_DIAGNOSTIC_DATA")]
        BroadcastTypeDiagnosticData = 12,
        [OriginalName("BROADCAST_TYPE_GDC_S_CYCLIC_DATA")]
        BroadcastTypeGdcSCyclicData = 13,
        [OriginalName("BROADCAST_TYPE_RESERVED_1")]
        BroadcastTypeReserved1 = 14,
        [OriginalName("BROADCAST_TYPE_INTERNAL_DEBUGGING")]
        BroadcastTypeInternalDebugging = 15,
    }
}
