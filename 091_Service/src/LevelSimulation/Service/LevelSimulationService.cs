/*
 * Drives level simulation on a device through one enumerated simulation variable, whose value
 * picks the active simulation, with a reserved none value meaning no simulation is running. Every
 * read and write goes through the context's device communication and is tagged with the service Id
 * and the active transaction ids. Enabling writes the selector first and then the simulated value,
 * while disabling writes the none value back to the selector. Looking up one simulation first sets
 * a payload argument and runs the critical-argument read, then reads default, minimum, maximum and
 * current simulated value to build a SimulationItem. Callers can ask for a
 * SimulationStatusChangedEvent to be published after a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using static HMI.Core.Services.CriticalArguments;
using HMI.Core.Services.Events.Simulation;
using HMI.Core.Utils;
using LevelSimulation.Service.Contract.HART;
using LogLibrary;
using Prism.Events;
using Simulation.Service.API;
using TextResources;

namespace LevelSimulation.Service
{
    /// <summary>
    /// Provides level simulation .
    /// </summary>
    public class LevelSimulationService : Service<ILevelSimulationServiceContract>, ISimulationService
    {
        /// <summary>
        /// Taken from the context once, in the constructor; every device read and write in this
        /// class goes through it.
        /// </summary>
        IDeviceCommunication deviceCommunication;

        /// <summary>
        /// Initializes a new instance of the <see cref="LevelSimulationService"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public LevelSimulationService(IContext context) : base(context)
        {
            deviceCommunication = Context.DeviceAccess.DeviceCommunication;
        }

        /// <inheritdoc />
        public override bool RequiresLock(Type serviceType)
        {
            // Only requests for the ISimulationService type need a lock; any other type returns
            // false.
            return serviceType == typeof(ISimulationService);
        }

        #region ISimulationStatusService implementation
        /// <inheritdoc />
        /// <remarks>Reads the flag in device.</remarks>
        public async Task<SimulationStatus> GetSimulationStatus()
        {
            // Unknown is returned when the read fails, so callers can tell a failed read apart
            // from Disabled.
            var returnValue = SimulationStatus.Unknown;
            var operationResult = await deviceCommunication.ReadAsync(new[] { Contract.SimulationVariable }, -1, Id, ActiveTransactionIds);
            if (operationResult != RequestStatus.Success)
            {
                return returnValue;
            }

            // Any selector value other than the none id counts as Enabled, even one not found
            // among AllValues.
            returnValue = Contract.SimulationVariable.Value == Contract.SimulationVariableNoneId
                          ? SimulationStatus.Disabled
                          : SimulationStatus.Enabled;
            return returnValue;
        }
        #endregion

        #region ISimulationService implementation

        /// <inheritdoc />
        public async Task<(OperationResult result, IEnumerable<ISimulation> simulations)> GetSimulations(bool notifyObservers = false)
        {
            var simulations = new List<ISimulation>();
            var readResult = await deviceCommunication.ReadAsync(new[] { Contract.SimulationVariable }, -1, Id, ActiveTransactionIds);
            if (readResult != RequestStatus.Success)
            {
                return (new OperationResult(readResult), simulations);
            }

            // The none member is dropped, so the list holds only selectable simulations; with
            // AllValues of none, 1 and 2, two items are built.
            var simulationVariableValues = Contract.SimulationVariable.AllValues.Where(IsNotNoneValue);
            foreach (var member in simulationVariableValues)
            {
                // A member is enabled only when its value equals the selector just read from the
                // device.
                bool isSimulationEnabled = Contract.SimulationVariable.Value == member.Value;
                ISimulation simulationNode = null;
                if (isSimulationEnabled)
                {
                    (var operationResult, var simulationNodeNullable) = await FindSimulation(member.Value);
                    if (operationResult.IsSuccess)
                    {
                        simulationNode = simulationNodeNullable;
                    }
                    else
                    {
                        Logger.Error($"Failed to get the simulation node of the variable {member.Value}");
                        // On this failure the caller gets a null collection, whereas a failed
                        // selector read at the start returns an empty list.
                        return (operationResult, null);
                    }
                }
                else
                {
                    // Inactive members carry no value, default or range arguments.
                    simulationNode = new SimulationItem(member, isSimulationEnabled, null, null, null, null);
                }

                simulations.Add(simulationNode);
            }

            if (notifyObservers)
            {
                // The status comes from the selector value read at the start of this call, not
                // from a fresh read.
                var status = Contract.SimulationVariable.Value != Contract.SimulationVariableNoneId
                                 ? SimulationStatus.Enabled
                                 : SimulationStatus.Disabled;
                eventAggregator.GetEvent<SimulationStatusChangedEvent>().Publish(status);
            }

            return (new OperationResult(readResult), simulations);
        }

        /// <inheritdoc />
        public async Task<(OperationResult result, ISimulation simulation)> GetSimulation(string simId)
        {
            // The id is the selector value as a decimal string; "3" gives 3, while "abc" or
            // "40000" (beyond the short range of -32768 to 32767) fails without touching the
            // device.
            if (!short.TryParse(simId, out short variableValue))
            {
                Logger.Error($"Simulation: {simId} does not exist");
                // The failure carries a null text resource, so only the log holds the reason.
                return (OperationResult.Failure((ITextResource)null!), null);
            }

            return await FindSimulation(variableValue);
        }

        /// <inheritdoc />
        public async Task<OperationResult> EnableSimulation(string simId, double value, bool notifyObservers = false)
        {
            if (!short.TryParse(simId, out short variableValue))
            {
                Logger.Error($"Simulation: {simId} does not exist");
                return OperationResult.Failure((ITextResource)null!);
            }

            // If setting the payload or the critical-argument read fails, nothing is written to
            // the device.
            var operationResult = await SetVariablePayload(variableValue);

            if (!operationResult.IsSuccess)
            {
                Logger.Error($"Failed to find the {simId} variable");
                return operationResult;
            }

            // The selector is written before the value; if the value write below fails, the
            // selector has already been written to the device and is not reset.
            Contract.SimulationVariable.Value = variableValue;
            RequestStatus requestStatusEnableSimulation = await deviceCommunication.WriteAsync(new[] { Contract.SimulationVariable }, Id, ActiveTransactionIds);
            if (requestStatusEnableSimulation != RequestStatus.Success)
            {
                Logger.Error("Failed to write the simulation variable");
                return new OperationResult(requestStatusEnableSimulation);
            }

            // Written in its own request after the selector write succeeds.
            Contract.SimulatedValue.Value = value;
            RequestStatus requestStatusSetValue = await deviceCommunication.WriteAsync(new[] { Contract.SimulatedValue }, Id, ActiveTransactionIds);
            if (requestStatusSetValue != RequestStatus.Success)
            {
                Logger.Error($"Failed to write {value} variable to simulation variable Id:{simId}");
                return new OperationResult(requestStatusSetValue);
            }

            if (notifyObservers)
            {
                eventAggregator.GetEvent<SimulationStatusChangedEvent>().Publish(SimulationStatus.Enabled);
            }

            return new OperationResult(requestStatusSetValue);
        }

        /// <inheritdoc />
        public async Task<OperationResult> DisableSimulation(string simId, bool notifyObservers = false)
        {
            // The id only has to parse as a short; the write below sets the selector to the none
            // value whatever number it held.
            if (!short.TryParse(simId, out short varienableSimulationValueble))
            {
                Logger.Error($"Simulation:{simId} does not exist");
                return OperationResult.Failure((ITextResource)null!);
            }

            // Setting the none id turns off whichever simulation is active, so GetSimulationStatus
            // then reports Disabled.
            Contract.SimulationVariable.Value = Contract.SimulationVariableNoneId;

            RequestStatus requestStatusEnableSimulation = await deviceCommunication.WriteAsync(new[] { Contract.SimulationVariable }, Id, ActiveTransactionIds);
            if (requestStatusEnableSimulation != RequestStatus.Success)
            {
                Logger.Error($"Failed to disable the simulation:{simId}");
                return new OperationResult(requestStatusEnableSimulation);
            }

            if (notifyObservers)
            {
                eventAggregator.GetEvent<SimulationStatusChangedEvent>().Publish(SimulationStatus.Disabled);
            }

            return new OperationResult(requestStatusEnableSimulation);
        }

        /// <inheritdoc />
        public async Task<OperationResult> SetValue(string simId, double value)
        {
            if (!short.TryParse(simId, out short simIdValue))
            {
                Logger.Error($"Simulation: {simId} does not exist");
                return OperationResult.Failure((ITextResource)null!);
            }

            // The check uses the cached selector value from this service's last read or write, not
            // a fresh device read; with 3 active, SetValue("5", x) fails without writing.
            if (simIdValue != Contract.SimulationVariable.Value)
            {
                Logger.Error($"Failed to set {simId} variable. Simulation status: {Contract.SimulationVariable.Value}");
                return OperationResult.Failure((ITextResource)null!);
            }

            // Only the simulated value is written; the selector and payload are left as they are.
            Contract.SimulatedValue.Value = value;
            var requestStatus = await deviceCommunication.WriteAsync(new[] { Contract.SimulatedValue }, Id, ActiveTransactionIds);
            if (requestStatus != RequestStatus.Success)
            {
                Logger.Error($"Failed to set the variable: {value}, to the simulation variable: {simId}");
                return new OperationResult(requestStatus);
            }

            return new OperationResult(requestStatus);
        }
        #endregion

        /// <inheritdoc />
        public Task<(OperationResult result, IEnumerable<(string simId, bool isEnabled)> states)> GetSimulationStates(string[] simIds)
        {
            // Returns NotSupported together with a null states collection.
            return Task.FromResult<(OperationResult, IEnumerable<(string, bool)>)>((new OperationResult(RequestStatus.NotSupported), null));
        }

        /// <inheritdoc />
        public bool StartReadingPulseCount(string simId, Action<string, double> pulseCallback)
        {
            // Pulse counting never starts here, and the callback is not stored.
            return false;
        }

        /// <inheritdoc />
        public Task StopReadingPulseCount(string simId)
        {
            // Nothing is started by StartReadingPulseCount, so there is nothing to stop.
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public bool CanStartSimulation()
        {
            // Returns true without checking device state.
            return true;
        }

        /// <summary>
        ///  Task retuns:
        ///     <see langword="OperationResult"/>
        /// </summary>
        private async Task<OperationResult> SetVariablePayload(int simulationvalue)
        {
            // The payload is set first so the critical-argument read that follows runs with this
            // value; the result of that read is returned as is.
            Contract.SimulationVariablePayload.Value = simulationvalue;
            return await ReadCriticalArguments(Trigger.ProtocolAddressFound);
        }

        /// <summary>
        /// Task retuns the simulation node:
        ///     <see cref="ISimulation" />
        /// </summary>
        private async Task<(OperationResult, ISimulation)> FindSimulation(int variableId)
        {
            // Before the range read below, the payload is set and the critical-argument read runs,
            // the same step EnableSimulation takes before writing.
            var result = await SetVariablePayload(variableId);
            if (!result.IsSuccess)
            {
                Logger.Error($"Failed to find the variable {variableId}");
                return (result, null!);
            }

            // Stays null when the range read fails, so callers get a non-success result with a
            // null node.
            ISimulation node = null!;
            // All four arguments go out in a single read request.
            RequestStatus readResult = await deviceCommunication.ReadAsync(
                                           new IArgument[]
                                           {
                                               Contract.SimulatedValueDefault,
                                               Contract.SimulatedValueMinRange,
                                               Contract.SimulatedValueMaxRange,
                                               Contract.SimulatedValue
                                           },
                                           -1,
                                           Id,
                                           ActiveTransactionIds);
            if (readResult == RequestStatus.Success)
            {
                // First throws InvalidOperationException when no member has this value, for
                // example when GetSimulation gets "999" and no member 999 exists.
                var variableArgument = Contract.SimulationVariable.AllValues.First(member => member.Value == variableId);
                // The enabled flag compares against the cached selector, so looking up a
                // non-active id still returns its ranges but marks it disabled.
                node = new SimulationItem(
                            variableArgument,
                            Contract.SimulationVariable.Value == variableId,
                            Contract.SimulatedValue,
                            Contract.SimulatedValueDefault,
                            Contract.SimulatedValueMinRange,
                            Contract.SimulatedValueMaxRange);
            }
            else
            {
                Logger.Error($"Failed to read the variable {variableId}");
            }

            return (new OperationResult(readResult), node);
        }

        #region Predicates
        /// <summary>
        /// Filter used by GetSimulations to leave out the none member.
        /// </summary>
        private bool IsNotNoneValue(IStandardComboMember<int> member)
        {
            return member.Value != Contract.SimulationVariableNoneId;
        }
        #endregion
    }
}
