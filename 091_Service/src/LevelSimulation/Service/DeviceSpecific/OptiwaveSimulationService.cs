/*
 * Exposes a device's measurement and output simulations through the generic ISimulationService
 * interface, reading and writing their arguments over the device communication layer. The
 * constructor merges both simulation lists from the contract into one sequence, and every lookup
 * filters that sequence with the contract's validity check. Reads fetch the simulation control
 * argument first and then each simulation's readable arguments, wrapping them in SimulationItem
 * objects. Enabling or disabling writes the simulated value, plus an action code for simulations
 * that are not output simulations. A SimulationStatusChangedEvent is published when a caller asks
 * for it, or in the background when the contract raises its force-update flag.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using static HMI.Core.Services.CriticalArguments;
using HMI.Core.Services.Events.Simulation;
using HMI.Core.Utils;
using LevelSimulation.Service.Contract.DeviceSpecific;
using Prism.Events;
using Simulation.Service.API;
using Simulation.Service.Contract.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;

namespace LevelSimulation.Service.DeviceSpecific
{
    public class OptiwaveSimulationService : Service<IOptiwaveSimulationServiceContract>, ISimulationService
    {
        #region fields

        private readonly IDeviceCommunication deviceCom;
        private readonly IEnumerable<IOptiwaveSimulationArgs> simulations;
        /// <summary>
        /// Set while a background status refresh started by OnContractUpdated is pending, so
        /// further contract updates do not start a second refresh; the refresh clears it when done.
        /// </summary>
        private bool forceUpdateSimulationState;

        #endregion

        #region constructor

        public OptiwaveSimulationService(IContext context) : base(context)
        {
            deviceCom = Context.DeviceAccess.DeviceCommunication;
            // Union is deferred, so the combined sequence is enumerated afresh on every use and
            // yields an entry found in both lists only once.
            simulations = Contract.MeasurementSimulations.Union(Contract.OutputSimulations);
        }

        #endregion

        #region methods

        #region overrided methods

        public override bool RequiresLock(Type serviceType)
        {
            // Returns true only for ISimulationService, so this is the one service type for which
            // a lock is required.
            return serviceType == typeof(ISimulationService);
        }

        public async Task<SimulationStatus> GetSimulationStatus()
        {
            // Stays ActivationNotPossible when reading fails; otherwise it becomes
            // ActivationPossible if any read simulation is enabled, else AllSimulationsStopped.
            SimulationStatus status = SimulationStatus.ActivationNotPossible;
            var (result, simulationList) = await GetSimulations();
            if (result.IsSuccess)
            {
                status = simulationList.Where(sim => sim.IsEnabled).Any() ? SimulationStatus.ActivationPossible : SimulationStatus.AllSimulationsStopped;
            }
            return status;
        }

        public async Task<(OperationResult result, IEnumerable<ISimulation> simulations)> GetSimulations(bool notifyObservers = false)
        {
            // The critical arguments for a simulation start must be readable before anything else;
            // on failure the list is null, unlike later failures, which return an empty list.
            var result = await ReadCriticalArguments(Trigger.SimulationStart, false);
            if (!result.IsSuccess)
            {
                return (result, null);
            }
            var simulationList = new List<ISimulation>();
            // A deferred query, so the validity check runs again at each of its three enumerations
            // below.
            var args = this.simulations.Where(sim =>
            {
                return IsSimulationValid(sim);
            });
            // One request reads the control argument of every valid simulation before their
            // individual values are read.
            RequestStatus requestStatus = await deviceCom.ReadAsync(args.Select(sim =>
            {
                return sim.SimulationControl;
            }).ToArray(), -1, Id, ActiveTransactionIds, false);
            if (requestStatus != RequestStatus.Success)
            {
                Logger.Error("OptiwaveSimulationService.ReadIndicationArgumentsAsync returned with an error.", null);
                return (new OperationResult(requestStatus), simulationList);
            }
            // Simulations whose individual read fails are left out of the list, while the returned
            // result still reflects only the control read.
            simulationList = (await ReadSimulations(args)).ToList();
            if (notifyObservers)
            {
                // The published status is worked out from the argument set, not from the read
                // items, so a simulation whose detail read failed still counts as enabled.
                SimulationStatus eventData = args.Any(new Func<IOptiwaveSimulationArgs, bool>(IsSimulationEnabled)) ? SimulationStatus.ActivationPossible : SimulationStatus.AllSimulationsStopped;
                ((PubSubEvent<SimulationStatus>)eventAggregator.GetEvent<SimulationStatusChangedEvent>()).Publish(eventData);
            }
            return (new OperationResult(requestStatus), simulationList);
        }

        public async Task<(OperationResult result, ISimulation simulation)> GetSimulation(string simId)
        {
            // An unknown or invalid id yields a failure without text and no device access.
            IOptiwaveSimulationArgs optiwaveSimulationArgs = FindSimulationArgs(simId);
            if (optiwaveSimulationArgs == null)
            {
                Logger.Error("OptiwaveSimulationService.GetSimulation failed: No OptiwaveSimulationArgs for identifier " + simId + " found.", null);
                return (OperationResult.Failure((ITextResource)null), null);
            }
            RequestStatus requestStatus = await deviceCom.ReadAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[1]
            {
                optiwaveSimulationArgs.SimulationControl
            }, -1, Id, ActiveTransactionIds, false);
            if (requestStatus != RequestStatus.Success)
            {
                Logger.Error("OptiwaveSimulationService.ReadAsync returned with an error for identifier " + simId + " found.", null);
                return (new OperationResult(requestStatus), null);
            }
            (OperationResult, ISimulation) tuple = await ReadSimulation(optiwaveSimulationArgs, Contract.IsSimulationEnabled(optiwaveSimulationArgs, null, null));
            return tuple;
        }

        public async Task<OperationResult> EnableSimulation(string simId, double value, bool notifyObservers = false)
        {
            // Enabling and disabling share one path; only the flag and the value differ.
            return await SetOrResetSimulationAsync(true, simId, value, notifyObservers);
        }

        public async Task<OperationResult> DisableSimulation(string simId, bool notifyObservers = false)
        {
            // NaN is never written: the shared path replaces the value with 0.0 when disabling.
            return await SetOrResetSimulationAsync(false, simId, double.NaN, notifyObservers);
        }

        public async Task<OperationResult> SetValue(string simId, double value)
        {
            // Behaves like EnableSimulation without notification, so it also writes the enabled
            // action code for simulations that are not output simulations.
            OperationResult operationResult = await SetOrResetSimulationAsync(true, simId, value);
            return operationResult;
        }

        public Task<(OperationResult result, IEnumerable<(string simId, bool isEnabled)> states)> GetSimulationStates(string[] simIds)
        {
            // Per-simulation states are not offered here; callers receive NotSupported and a null
            // sequence.
            return Task.FromResult<(OperationResult, IEnumerable<(string simId, bool isActive)>)>((new OperationResult(RequestStatus.NotSupported), null));
        }

        public bool StartReadingPulseCount(string simId, Action<string, double> pulseCallback)
        {
            // Pulse counting is not offered; the callback is never stored or invoked.
            return false;
        }

        public Task StopReadingPulseCount(string simId)
        {
            return Task.CompletedTask;
        }

        public bool CanStartSimulation()
        {
            // No precondition is checked before a simulation start.
            return true;
        }

        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            // Only the first update that sees the contract flag starts a refresh; later updates
            // are ignored until the guard is cleared again.
            if (Contract.ForceUpdateSimulationStatus && forceUpdateSimulationState == false)
            {
                forceUpdateSimulationState = true;
                // The refresh runs without being awaited, so the base handler below runs at once;
                // after a 20 ms delay it rereads all simulations with notification and then clears
                // both the contract flag and the guard.
                Task.Run(
                    async delegate
                    {
                        await Task.Delay(20);
                        await GetSimulations(true);
                        Contract.ForceUpdateSimulationStatus = false;
                        forceUpdateSimulationState = false;
                    });
            }
            base.OnContractUpdated(updatedArguments);
        }

        #endregion

        #endregion

        #region private methods

        #region helper methods

        /// <summary>
        /// Reads the simulation arguments for the simulations.
        /// </summary>
        /// <param name="args">The <see cref="IOptiwaveSimulationArgs"/> arguments of which to read the simulation arguments.</param>
        /// <returns>The <see cref="ISimulation"/>s with simulation arguments.</returns>
        private async Task<IEnumerable<ISimulation>> ReadSimulations(IEnumerable<IOptiwaveSimulationArgs> args)
        {
            // Simulations are read one after another, each with its own device request.
            var readSimulations = new List<ISimulation>();
            foreach (IOptiwaveSimulationArgs item in args)
            {
                (OperationResult, ISimulation) tuple = await ReadSimulation(item, IsSimulationEnabled(item));
                ISimulation simulation = tuple.Item2;
                if (simulation != null)
                {
                    readSimulations.Add(simulation);
                }
            }
            return readSimulations;
        }

        /// <summary>
        /// Reads the simulation arguments for a single simulation.
        /// </summary>
        /// <param name="args">The <see cref="IOptiwaveSimulationArgs"/> of which to read the simulation arguments.</param>
        /// <param name="simulationEnabled">Determines if the simulation is enabled.</param>
        /// <returns>The <see cref="ISimulation"/> with simulation arguments.</returns>
        private async Task<(OperationResult, ISimulation)> ReadSimulation(IOptiwaveSimulationArgs args, bool simulationEnabled)
        {
            ISimulation simulation = null;
            // Reads every readable argument of this simulation in one request; the enabled flag
            // comes from the caller and is not derived from these values.
            RequestStatus requestStatus = await deviceCom.ReadAsync(args.GetReadableArgs(), -1, Id, ActiveTransactionIds, false);
            if (requestStatus == RequestStatus.Success)
            {
                simulation = new SimulationItem(args, true, simulationEnabled, args.ImageFileName);
            }
            else
            {
                Logger.Error("OptiwaveSimulationService.ReadAsync for " + args.SimulatedValue.Id + " returned with an error.", null);
            }
            // The status is returned whatever the outcome; on failure the simulation is null and
            // the error has already been logged.
            return (new OperationResult(requestStatus), simulation);
        }

        /// <summary>
        /// Gets the valid <see cref="IOptiwaveSimulationArgs"/> from the available simulations by a given id.
        /// </summary>
        /// <param name="simId">The id of the simulation.</param>
        /// <returns>The <see cref="IOptiwaveSimulationArgs"/> with the given id, or <see langword="null"/> if none was found.</returns>
        private IOptiwaveSimulationArgs FindSimulationArgs(string simId)
        {
            // Entries with a matching id that are not valid are skipped, so a later valid entry
            // with the same id can still be found.
            return simulations.FirstOrDefault(sim =>
            {
                return sim.SimulatedValue.Id == simId && IsSimulationValid(sim);
            });
        }

        /// <summary>
        /// Evaluates if the simulation has a manually simulated output value.
        /// </summary>
        /// <param name="id">The id of the simulation.</param>
        /// <returns><see langword="true"/> if a manually value is written to the simulation; otherwise <see langword="false"/>.</returns>
        private bool HasManualOutputValue(string id)
        {
            // Checks only membership in the output list, not validity, which decides whether an
            // action code is written as well.
            return Contract.OutputSimulations.Any(sim => sim.SimulatedValue.Id == id);
        }

        /// <summary>
        /// Starts or stops an optiwave simulation.
        /// </summary>
        /// <param name="enable">If <see langword="true"/>, the simulation shall be enabled; otherwise it shall be disabled.</param>
        /// <param name="simId">The id of the simulation.</param>
        /// <param name="value">The simulated value.</param>
        /// <param name="notifyObservers">If <see langword="true"/>, a notification will be sent to all observers of the <see cref="SimulationStatusChangedEvent"/> event; otherwise not.</param>
        /// <returns>A result object containing the result of the operation.</returns>
        private async Task<OperationResult> SetOrResetSimulationAsync(bool enable, string simId, double value = double.NaN, bool notifyObservers = false)
        {
            var args = FindSimulationArgs(simId);
            if (args == null)
            {
                Logger.Error("OptiwaveSimulationService.SetOrResetSimulationAsync failed: No OptiwaveSimulationArgs for identifier " + simId + " found.", null);
                return OperationResult.Failure((ITextResource)null);
            }
            // Disabling always writes 0.0; for example DisableSimulation passes NaN, and 0.0 is
            // what reaches the device.
            args.SimulatedValue.Value = ((!enable) ? 0.0 : value);
            var argumentsToWrite = new List<IArgument>
            {
                args.SimulatedValue
            };
            // Output simulations get only their value written; other simulations also get the
            // contract's enabled or disabled action code, sent in the same write.
            if (!HasManualOutputValue(simId))
            {
                args.SimulationActionCode.Value = (enable ? Contract.SimulationActionCodeEnabled : Contract.SimulationActionCodeDisabled);
                argumentsToWrite.Add(args.SimulationActionCode);
            }
            // Value and action code go out in a single write request, in list order.
            RequestStatus requestStatus = await deviceCom.WriteAsync(argumentsToWrite, Id, ActiveTransactionIds, false);
            var operationResult = new OperationResult(requestStatus);
            if (requestStatus != RequestStatus.Success)
            {
                Logger.Error("OptiwaveSimulationService.WriteArgumentsAsync failed: \nSimulationEnable = " + ((!enable) ? "fase" : "true") + "\nidx: " + simId + "\n", null);
                return operationResult;
            }
            // The published status comes from this call's enable flag and, when disabling, from
            // the known enabled state of the other valid simulations.
            if (notifyObservers)
            {
                // sim != args compares references, so only this exact argument object is left out
                // of the check of the other simulations.
                bool anyEnabled = enable || simulations.Where(sim => sim != args && IsSimulationValid(sim)).Any(IsSimulationEnabled);
                ((PubSubEvent<SimulationStatus>)eventAggregator.GetEvent<SimulationStatusChangedEvent>()).Publish((!anyEnabled) ? SimulationStatus.AllSimulationsStopped : SimulationStatus.ActivationPossible);
            }
            return operationResult;
        }

        private bool IsSimulationValid(IOptiwaveSimulationArgs args)
        {
            // Validity is decided entirely by the contract.
            return Contract.IsSimulationValid(args);
        }

        private bool IsSimulationEnabled(IOptiwaveSimulationArgs args)
        {
            // Asks the contract with both optional arguments left null, giving the state currently
            // held in the contract.
            return Contract.IsSimulationEnabled(args, null, null);
        }

        #endregion

        #endregion
    }
}
