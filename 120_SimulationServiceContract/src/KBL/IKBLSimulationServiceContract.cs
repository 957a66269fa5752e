using HMI.Core;
using HMI.Core.ContractGeneration;

using Simulation.Service.Contract.Common;
using TextResources;

namespace Simulation.Service.Contract.KBL
{
    #region interfaces

    /// <summary>
    /// Simulation data for a KBL measurement variable. Beyond the common arguments it names the
    /// variable by its data key, carries a stop argument, and holds the value used for current
    /// pulse simulation. SimulationVariableName is the only settable member, so the display name
    /// can be assigned after the arguments exist while the key stays fixed.
    /// </summary>
    public interface IKBLSimulationArgs : ISimulationArgs
    {
        /// <summary>
        /// Flag determinig whether this measurement variable is an selectable variable
        /// in <c>Measurement Simulation</c> application or a conditional variable.
        /// </summary>
        bool IsMeasurementVariable { get; }

        /// <summary>
        /// ID (DataKey) of selected MeasurementVariable.
        /// </summary>
        int SimulationVariableId { get; }

        /// <summary>
        /// Name of currently simulated measuremnt variable.
        /// </summary>
        ITextResource SimulationVariableName { get; set; }

        /// <summary>
        /// Argument for Stopping measurement simulation
        /// </summary>
        TypedArgument<string> SimulationStop { get; }

        /// <summary>
        /// Value which should be sent to BMS (via IoCtl) for current pulse simulation
        /// </summary>
        TypedArgument<double> PulseOutputSimulationValue { get; }
    }

    #endregion

    /// <summary>
    /// Simulation contract for KBL devices. Measurement, output and status simulations are typed as
    /// IKBLSimulationArgs, and one measurement variable is chosen for simulation through a combo
    /// whose members are data keys rather than fixed entries. The selected key must match a valid
    /// KBL measurement data key.
    /// </summary>
    public interface IKBLSimulationServiceContract : IBasicSimulationServiceContract<IKBLSimulationArgs>
    {
        // Measurement Variable argument is a combo argument (its members have to be defined dynamically)
        /// <summary>
        /// Argument for selection of a valid KBL Measurement Variable for simulation (must be equal to any valid kbl measurement data key).
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> MeasurementVariable { get; }

        // Wserviceforms is not capable to dynamically populate if both Text and ID are dynamic -> only DataKeys can be passed (ID's are dynamic, Text comes from TextResource)
        /// <summary>
        /// The argument holding simulated value for Measurement Variable (it can be double, long, string...).
        /// </summary>
        TypedArgument<double> MeasurementVariableSimulatedValue { get; }

        /// <summary>
        /// Argument to set the ReceiveStop payload (one of the defined enum values - normal, measurement overrun, system overrun, internal failure, 
        /// external stop command, critical stop command, time out).
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> MeasurementVariableStopPayload { get; }

        /// <summary>
        /// "out" argument of type string. It is being set / updated by state machine during measurement simulation "Stop" state
        /// </summary>
        TypedArgument<string> MeasurementSimulationStop { get; }

        /// <summary>
        /// Builds the measurement, output and status simulation collections. Callers should run it
        /// before reading those collections or calling CanStartSimulation, since those members are
        /// what it fills. Calling it again may rebuild the collections, so references taken earlier
        /// should not be assumed to stay current.
        /// </summary>
        void CreateSimulations();

        /// <summary>
        /// Determines whether a simulation can be started.
        /// </summary>
        /// <returns><c>true</c> if a simulation can be started; otherwise, <c>false</c>.</returns>
        bool CanStartSimulation();
    }
}
