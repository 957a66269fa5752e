using HMI.Base.Communication;

namespace OpticheckDiagnosis.TestFramework.Communication
{
    /// <summary>
    /// Broadcast message type on CAN bus
    /// </summary>
    public enum BroadcastMessageType
    {
        /// <summary>
        /// The message kinds a broadcast request can ask for. The request pairs one of them with a
        /// TunnelType.
        /// </summary>
        ColdStart,
        Warmstart,
        ResetErrors
    }

    /// <summary>
    /// Abstraction of a broadcast request.
    /// </summary>
    public interface IBroadcastRequest 
    {
        /// <summary>
        /// The Broadcast MessageType cold-start power save and normal working mode.
        /// </summary>
        BroadcastMessageType Type { get; }

        /// <summary>
        /// ChangeWorkingModeCommand or ErrorResetStatusCommand
        /// RemoteFlasherProcessCommand
        /// </summary>
        TunnelType Tunnel { get; }
    }
}
