using HMI.Core;
using HMI.Core.StateMachine;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Status contract for Profibus devices. StatusType chooses which of the arguments below supply
    /// the status, so values 0 to 5 each pair with the mappings listed and any other value has no
    /// documented meaning. Types 3 and 5 combine a mapping with group texts, and types 2 and 4 read
    /// from the derived Status32Params and StatusOneParam contracts.
    /// </summary>
    public interface IProfibusNE107Contract : INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the Profibus status type to be returned.
        /// 0 = Workbench Mapping   (<see cref="StatusMappingClassic"/>). 
        /// 1 = Condensed Mapping   (<see cref="StatusMappingCondensed"/>).
        /// 2 = Detailed 32         (<see cref="NE107.Contract.Status.ProfibusSpecific.IProfibusNE107Status32Params.Detailed32GroupStatus"/>).
        /// 3 = Condensed Mapping with GroupStatus   (<see cref="StatusMappingCondensed"/> + <see cref="GroupStatus"/>).
        /// 4 = Detailed 1          (<see cref="NE107.Contract.Status.ProfibusSpecific.IProfibusNE107StatusOneParam.DetailedGroupStatus"/>).
        /// 5 = Detailed Workbench (<see cref="StatusMappingClassic"/> + <see cref="FilteredGroupStatus"/>).
        /// </summary>
        TypedArgument<int> StatusType { get; }

        /// <summary>
        /// Gets Status mapping classic.
        /// </summary>
        IArgument StatusMappingClassic { get; }

        /// <summary>
        /// Gets the detailed status mapping: 5 status variables (sv0:sv4) to be send, which condense the 32 status variables.
        /// Default is Detailled status.
        /// <see cref="IAccessor.Read<StatusMapping>()"/>.
        /// </summary>
        IArgument StatusMappingCondensed { get; }

        /// <summary>
        /// Gets group status. \<br\>
        /// Standard string is /"&lt;OK&gt;/non Generic Fail/non Generic Mntc/non Generic Off/non Generic Check/Strategy Fail/Strategy Mntc/Strategy Off/Strategy Check/Specific Fail/Specific Mntc/Specific Off/Specific Check/Sensor Fail/Sensor Mntc/Sensor Off/Sensor Check".
        /// </summary>
        IArgument GroupStatus { get; }

        /// <summary>
        /// Filtered group status can be FF extended or NE107 extended or NE107 normal.
        /// </summary>
        IArgument[] FilteredGroupStatus { get; }
    }
}
