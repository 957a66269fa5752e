using Components.Contract;
using HMI.Core;
using HMI.Core.StateMachine;
using NE107.Lib.Config;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Status contract for FF devices. Category maps come as four separate arguments, one per field
    /// state, alongside extended flags and a selectable length unit; the unit set in LengthUnit is
    /// expected to be one of AvailableLengthUnits.
    /// </summary>
    public interface IFFNE107Contract : INE107Contract, IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the extended flags of the contract.
        /// </summary>
        ExtendedFlags[] ExtendedFlags { get; }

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

        /// <summary>
        /// Gets the length unit of the contract.
        /// </summary>
        IArgument LengthUnit { get; }

        /// <summary>
        /// Gets the available length units of the contract.
        /// </summary>
        IMeasurementUnit[] AvailableLengthUnits { get; }
    }
}
