using System;
using HMI.Core;
using HMI.Core.StateMachine;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Mapping contract for FF devices. It repeats the four category map arguments and adds
    /// ExtendedMaps, whose first three entries cover the field connect states and whose next three
    /// cover result states, so that array holds at least six entries.
    /// </summary>
    public interface IFFNE107MappingContract : INE107MappingContract, INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the extended <see cref="NE107CategoryType"/> mapping for a <see cref="IFieldConnectFormat"/> (index 0..2) or for a <see cref="IResultV1"/> (index 3..5).
        /// </summary>
        /// <value>Index 0..2 for FF <see cref="IFieldConnectFormat"/>.</value>
        /// <example>{Fail|Off|Maintenance]</example>
        /// <value>Index 3..5 for FF <see cref="IResultV1"/>.</value>
        /// <example>{InvalidSignal|AccessCodeActive|ClockRunning}</example>
        IArgument[] ExtendedMaps { get; }

        /// <summary>
        /// Gets the <see cref="NE107CategoryType"/> mapping for a <see cref="IFieldConnectFormat"/> with a fail state.
        /// </summary>
        IArgument CategoryMapFail { get; }

        /// <summary>
        /// Gets the <see cref="NE107CategoryType"/> mapping for a <see cref="IFieldConnectFormat"/> with an off state.
        /// </summary>
        IArgument CategoryMapOff { get; }

        /// <summary>
        /// Gets the <see cref="NE107CategoryType"/> mapping for a <see cref="IFieldConnectFormat"/> with a maintenance state.
        /// </summary>
        IArgument CategoryMapMaint { get; }

        /// <summary>
        /// Gets the <see cref="NE107CategoryType"/> mapping for a <see cref="IFieldConnectFormat"/> with a check state.
        /// </summary>
        IArgument CategoryMapCheck { get; }
    }
}
