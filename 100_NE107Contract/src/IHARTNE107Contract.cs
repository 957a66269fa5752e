using HMI.Core;
using HMI.Core.StateMachine;
using NE107.Lib.Config;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Status contract for HART devices. StatusMapping and the detailed group texts together cover
    /// 35 status variables, counted as 5 + 25 + 5, and DetailedGroupStatus holds one entry for each
    /// of those three ranges.
    /// </summary>
    public interface IHARTNE107Contract : INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets detailled status mapping rule. 
        /// Default is Detailled status for all 5 + 25 + 5 status variables <see cref="IAccessor.Read<StatusMapping>()"/>.
        /// </summary>
        TypedArgument<string> StatusMapping { get; }

        /// <summary>
        /// Gets group status. \<br\>
        /// Standard string is /"&lt;OK&gt;/non Generic Fail/non Generic Mntc/non Generic Off/non Generic Check/Strategy Fail/Strategy Mntc/Strategy Off/Strategy Check/Specific Fail/Specific Mntc/Specific Off/Specific Check/Sensor Fail/Sensor Mntc/Sensor Off/Sensor Check".
        /// </summary>
        TypedArgument<string> GroupStatus { get; }

        /// <summary>
        /// Gets detailled group status for status variable 1 + 5, status variable 2 to 31, status variable 32 to 36. \<br\>
        /// Standard string is "&lt;OK&gt;/....".
        /// </summary>
        TypedArgument<string>[] DetailedGroupStatus { get; }

        /// <summary>
        /// Gets automatic reset and freeze errors.
        /// </summary>
        TypedArgument<int> ResetErrors { get; }

        /// <summary>
        /// If true, than before every broadcast frame a command response will be send to the device with delayed encryption key.
        /// </summary>
        bool ApplyDelayForBroadcastCommand { get; }
    }
}
