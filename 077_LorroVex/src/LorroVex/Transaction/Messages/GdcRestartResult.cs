/*
 * Protobuf enum of restart outcomes, running from RestartSuccess at 0 through RestartFailure and
 * RestartInitiated to RestartDeadtimeRunning at 3.
 */
using Google.Protobuf.Reflection;

namespace LorroVex.Transaction.Messages
{
    public enum GdcRestartResult
    {
        [OriginalName("RESTART_SUCCESS")]
        RestartSuccess = 0,
        [OriginalName("RESTART_FAILURE")]
        RestartFailure = 1,
        [OriginalName("RESTART_INITIATED")]
        RestartInitiated = 2,
        [OriginalName("RESTART_DEADTIME_RUNNING")]
        RestartDeadtimeRunning = 3,
    }
}
