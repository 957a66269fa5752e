/*
 * Exposes the device's simulations: it lists the valid measurement and output simulations,
 * switches a simulation on or off, writes simulated values, reports enabled states and polls an
 * output's simulated value on a timer. Public operations resolve a simulated-value argument id to
 * its simulation argument set through TryGetSimulationArgs. All device reads and writes go through
 * one device communication object, tagged with the service id and the active transaction ids.
 * After a successful write, GetSimulations is run again so observers learn whether any simulation
 * is still enabled. Polling tasks live in a dictionary keyed by argument id, so they can be
 * cancelled one by one or all together before the base class disables communication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Communication.Extensions;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using SimulationService.Contract;
using SimulationService.Contract.GDC;
using SimulationService.Contract.ServiceModel;
using SimulationService.Model;
using TextResources;

namespace SimulationService
{
	internal class SimulationServiceImpl : Service<SimulationService.Contract.GDC.ISimulationServiceContract>, SimulationService.Contract.ServiceModel.ISimulationService, HMI.Core.Services.IService
	{
		// Pulse count reading interval in milliseconds
		private const int ReadingIntervalMs = 1000;
		/// <summary>
		/// Taken once from the context in the constructor; every read and write in this class uses
		/// this instance.
		/// </summary>
		private readonly HMI.Core.DeviceAccess.IDeviceCommunication deviceCommunication;

		// Tasks that read simulated values periodically.
		// They need to be stored in order to be cancelable.
		private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Threading.Tasks.Task, System.Threading.CancellationTokenSource>> readingTasks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Threading.Tasks.Task, System.Threading.CancellationTokenSource>>();

		public SimulationServiceImpl(HMI.Core.IContext context)
			: base(context)
		{
			this.deviceCommunication = base.Context.DeviceAccess.DeviceCommunication;
		}

		/// <summary>
		/// Performs two device reads. The first refreshes the visible hardware outputs; if it
		/// fails, the result carries an empty sequence. The second fetches the readable arguments
		/// of every valid simulation, and the items are built from those freshly read values.
		/// </summary>
		public async Task<(OperationResult, IEnumerable<ISimulation>)> GetSimulations()
		{
			IArgument[] hardwareOutputs = base.Contract.HardwareOutputs.Where(arg => arg.IsVisible).ToArray();
			RequestStatus status = await this.deviceCommunication.ReadAsync(hardwareOutputs, 0, base.Id, base.ActiveTransactionIds);
			if (status != RequestStatus.Success)
			{
				base.Logger.Error(ResourceText.GetString(14056), default(System.Exception), ResourceText.GetString(14123));
				return (new OperationResult(status), Enumerable.Empty<ISimulation>());
			}

			// These Where queries are deferred, so IsSimulationValid runs again when the sequences
			// are enumerated for the read and again when the items are built.
			IEnumerable<ISimulationArgs> measurementSimulations = base.Contract.MeasurementSimulations.Where(this.IsValidMeasurementSimulation);
			IEnumerable<ISimulationArgs> outputSimulations = base.Contract.OutputSimulations.Where(this.IsValidOutputSimulation);
			// Readable arguments of both kinds are flattened into one array so a single request
			// fetches them all.
			IArgument[] readableArgs = measurementSimulations
				.Union(outputSimulations)
				.SelectMany(simulationArgs => simulationArgs.GetReadableArgs())
				.ToArray();
			status = await this.deviceCommunication.ReadAsync(readableArgs, 0, base.Id, base.ActiveTransactionIds);

			// The list stays null when the second read fails, so callers must check the result
			// before using it, as ToggleSimulation and SetValue do.
			List<SimulationItem> simulations = null;
			if (status == RequestStatus.Success)
			{
				// Measurement items get false and output items get true as the second constructor
				// argument, matching CreateMeasurementSimulation and CreateOutputSimulation.
				simulations = measurementSimulations.Select(this.CreateMeasurementSimulation)
					.Union(outputSimulations.Select(this.CreateOutputSimulation))
					.ToList();
			}

			return (new OperationResult(status), simulations);
		}

		public async Task<(OperationResult, bool)> ToggleSimulation(bool enabled, string simulateValueArgId, double simulateValue)
		{
			if (!this.TryGetSimulationArgs(simulateValueArgId, out var simulationArgs, out var isMeasurement))
			{
				base.Logger.Error(ResourceText.GetString(12847) + simulateValueArgId, default(System.Exception), ResourceText.GetString(12817));
				// TryGetSimulationArgs sets isMeasurement to false on a miss, so this returns
				// false.
				return (new OperationResult(RequestStatus.Failure), isMeasurement);
			}

			var argumentsToWrite = new List<IArgument>(2);
			// When the per-simulation enabled flag is read-only, enabling writes no flag at all.
			// Disabling is done by writing a resource text into StopSimulations instead.
			if (base.Contract.IsSimulationEnabledReadOnly)
			{
				if (!enabled)
				{
					base.Contract.StopSimulations.Value = ResourceText.GetString(12959);
					argumentsToWrite.Add(base.Contract.StopSimulations);
				}
			}
			else
			{
				this.ApplySimulationEnabled(simulationArgs, enabled);
				argumentsToWrite.Add(simulationArgs.SimulationEnabled);
			}

			// A simulated value is written only when enabling a simulation whose value is not
			// read-only; disabling never touches the value.
			if (enabled && !base.Contract.IsSimulationReadOnly(simulationArgs))
			{
				if (simulationArgs.IsSimulatedValueCombo())
				{
					// The cast truncates toward zero: a requested 2.9 becomes combo value 2.
					simulationArgs.SimulatedComboValue.Value = (long)simulateValue;
					argumentsToWrite.Add(simulationArgs.SimulatedComboValue);
				}
				else
				{
					simulationArgs.SimulatedValue.Value = simulateValue;
					argumentsToWrite.Add(simulationArgs.SimulatedValue);
				}
			}

			// This happens, for example, when the enabled flag is read-only and a read-only
			// simulation is being enabled; the result is a failure with no text.
			if (argumentsToWrite.Count == 0)
			{
				return (OperationResult.Failure((ITextResource)null), false);
			}

			// The flag and value go out together in a single write request.
			RequestStatus status = await this.deviceCommunication.WriteAsync(argumentsToWrite.ToArray(), base.Id, base.ActiveTransactionIds);
			if (status == RequestStatus.Failure)
			{
				base.Logger.Error(string.Format(ResourceText.GetString(12957), simulateValueArgId, enabled), default(System.Exception), ResourceText.GetString(12817));
			}

			if (status == RequestStatus.Success)
			{
				// A fresh read decides the device status: Active if at least one simulation
				// reports enabled, otherwise Inactive. If this read fails, observers are not
				// notified.
				var (result, simulations) = await this.GetSimulations();
				if (result.IsSuccess)
				{
					DeviceSimulationStatus simulationStatus = simulations.Where(simulation => simulation.IsEnabled).Count() > 0
						? DeviceSimulationStatus.Active
						: DeviceSimulationStatus.Inactive;
					this.NotifyObservers<ISimulationObserver>(observer => observer.SimulationStatusChanged(simulationStatus));
				}
			}

			// Echoes the requested state whatever happened; success must be judged from the
			// status.
			return (new OperationResult(status), enabled);
		}

		public async Task<(OperationResult, IEnumerable<(string, bool)>)> GetSimulationsState(string[] simulatedValuesArgIds)
		{
			var enabledArgs = new List<(string, IComboTypedArgument<int, IStandardComboMember<int>>)>();
			// Stops at the first unknown id and returns failure with no states, even if earlier
			// ids were valid. An empty id array leads to a read of zero arguments.
			foreach (var simulatedValueArgId in simulatedValuesArgIds)
			{
				if (!this.TryGetSimulationArgs(simulatedValueArgId, out var simulationArgs, out _))
				{
					base.Logger.Error(ResourceText.GetString(14161) + simulatedValueArgId, default(System.Exception), ResourceText.GetString(14235));
					return (new OperationResult(RequestStatus.Failure), Enumerable.Empty<(string, bool)>());
				}

				enabledArgs.Add((simulatedValueArgId, simulationArgs.SimulationEnabled));
			}

			IComboTypedArgument<int, IStandardComboMember<int>>[] argumentsToRead = enabledArgs.Select(argAndState => argAndState.Item2).ToArray();
			RequestStatus status = await this.deviceCommunication.ReadAsync(argumentsToRead, 0, base.Id, base.ActiveTransactionIds);

			var states = new List<(string, bool)>();
			if (status == RequestStatus.Success)
			{
				foreach (var argAndState in enabledArgs)
				{
					// Any nonzero flag value counts as enabled here, unlike
					// IsSimulationEnabledValue, which compares against the contract's enabled
					// flag.
					states.Add((argAndState.Item1, argAndState.Item2.Value != 0));
				}
			}
			else
			{
				base.Logger.Error(ResourceText.GetString(12289), default(System.Exception), ResourceText.GetString(14235));
			}

			// On a failed read, the returned state list is empty.
			return (new OperationResult(status), states);
		}

		/// <summary>
		/// Writes the simulated value without checking whether the simulation is enabled or
		/// read-only.
		/// </summary>
		public async Task<(OperationResult, bool)> SetValue(string simulateValueArgId, double simulateValue)
		{
			if (!this.TryGetSimulationArgs(simulateValueArgId, out var simulationArgs, out _))
			{
				base.Logger.Error(ResourceText.GetString(12405) + simulateValueArgId, default(System.Exception), ResourceText.GetString(12479));
				return (new OperationResult(RequestStatus.Failure), false);
			}

			IArgument argumentToWrite = null;
			if (simulationArgs.IsSimulatedValueCombo())
			{
				simulationArgs.SimulatedComboValue.Value = (long)simulateValue;
				argumentToWrite = simulationArgs.SimulatedComboValue;
			}
			else
			{
				simulationArgs.SimulatedValue.Value = simulateValue;
				argumentToWrite = simulationArgs.SimulatedValue;
			}

			RequestStatus status = await this.deviceCommunication.WriteAsync(new IArgument[] { argumentToWrite }, base.Id, base.ActiveTransactionIds);
			if (status == RequestStatus.Failure)
			{
				base.Logger.Error(string.Format(ResourceText.GetString(12581), simulateValueArgId, simulateValue), default(System.Exception), ResourceText.GetString(12479));
			}

			if (status == RequestStatus.Success)
			{
				var (result, simulations) = await this.GetSimulations();
				if (result.IsSuccess)
				{
					DeviceSimulationStatus simulationStatus = simulations.Where(simulation => simulation.IsEnabled).Count() > 0
						? DeviceSimulationStatus.Active
						: DeviceSimulationStatus.Inactive;
					this.NotifyObservers<ISimulationObserver>(observer => observer.SimulationStatusChanged(simulationStatus));
				}
			}

			// The boolean mirrors the write status only; a failed follow-up GetSimulations does
			// not change it.
			return (new OperationResult(status), status == RequestStatus.Success);
		}

		public bool StartReadingPulseCount(string simulatedValueArgId, System.Action<string, double> valueReadingCallback)
		{
			if (!this.TryGetSimulationArgs(simulatedValueArgId, out var simulationArgs, out var isMeasurement))
			{
				base.Logger.Error(ResourceText.GetString(13435) + simulatedValueArgId, default(System.Exception), ResourceText.GetString(13485));
				return false;
			}

			// Polling is allowed only for output simulations; measurement simulations are
			// rejected.
			if (isMeasurement)
			{
				base.Logger.Error(ResourceText.GetString(13611) + simulatedValueArgId, default(System.Exception), ResourceText.GetString(13485));
				return false;
			}

			// One polling task per id; starting a second one for the same id is refused until
			// StopReadingPulseCount removes the entry.
			if (this.readingTasks.ContainsKey(simulatedValueArgId))
			{
				base.Logger.Error(ResourceText.GetString(13595) + simulatedValueArgId, default(System.Exception), ResourceText.GetString(13485));
				return false;
			}

			var cancelationTokenSource = new CancellationTokenSource();
			// The loop body is handed the 1000 ms interval and the token that
			// StopReadingPulseCount cancels.
			Task readingTask = Comunication.Utils.PeriodicTask.Run(async () =>
			{
				// Only SimulatedValue is read, never the combo value, even for combo simulations.
				RequestStatus readStatus = await this.deviceCommunication.ReadAsync(new IArgument[] { simulationArgs.SimulatedValue }, 0, base.Id, base.ActiveTransactionIds);
				if (readStatus == RequestStatus.Success)
				{
					// The callback is optional; a failed read is logged and the next tick tries
					// again.
					valueReadingCallback?.Invoke(simulationArgs.SimulatedValue.Id, simulationArgs.SimulatedValue.Value);
				}
				else
				{
					base.Logger.Error(ResourceText.GetString(13643) + simulatedValueArgId, default(System.Exception), ResourceText.GetString(13756));
				}
			}, System.TimeSpan.FromMilliseconds(ReadingIntervalMs), cancelationTokenSource.Token);

			// The task is stored only after it starts, together with its token source, so it can
			// be cancelled later.
			this.readingTasks.Add(simulatedValueArgId, new System.Collections.Generic.KeyValuePair<System.Threading.Tasks.Task, System.Threading.CancellationTokenSource>(readingTask, cancelationTokenSource));
			return true;
		}

		public async System.Threading.Tasks.Task StopReadingPulseCount(string simulatedValueArgId)
		{
			// An id with no running task is a silent no-op.
			if (!this.readingTasks.TryGetValue(simulatedValueArgId, out var readingTask))
			{
				return;
			}

			// Cancelling before awaiting lets the await finish instead of waiting forever on the
			// periodic loop.
			readingTask.Value.Cancel();

			try
			{
				await readingTask.Key;
			}
			catch (System.Threading.Tasks.TaskCanceledException)
			{
			}
			catch (System.Exception ex)
			{
				base.Logger.Error(ResourceText.GetString(12666) + simulatedValueArgId, ex, ResourceText.GetString(12705));
			}
			finally
			{
				// Removal in finally frees the id for a new StartReadingPulseCount even when the
				// task faulted.
				this.readingTasks.Remove(simulatedValueArgId);
			}
		}

		public void ApplySimulationEnabled(SimulationService.Contract.GDC.ISimulationArgs simulationArgs, bool enabled)
		{
			// Stores the contract's enabled or disabled flag value, cast to int, in the local
			// argument only; the caller must write it to the device.
			simulationArgs.SimulationEnabled.Value = (int)(enabled ? base.Contract.SimulationEnabledFlag : base.Contract.SimulationDisabledFlag);
		}

		public bool IsSimulationEnabledValue(SimulationService.Contract.GDC.ISimulationArgs simulationArgs)
		{
			return simulationArgs.SimulationEnabled.Value == base.Contract.SimulationEnabledFlag;
		}

		private bool TryGetSimulationArgs(string simulatedValueArgId, out SimulationService.Contract.GDC.ISimulationArgs simulationArgs, out bool isMeasurement)
		{
			// Output simulations are searched first, so an id present in both lists resolves as an
			// output. Invalid simulations are skipped in both searches.
			ISimulationArgs found = base.Contract.OutputSimulations.FirstOrDefault(args => args.GetSimulatedValueArg().Id == simulatedValueArgId && base.Contract.IsSimulationValid(args));
			if (found != null)
			{
				simulationArgs = found;
				isMeasurement = false;
				return true;
			}

			found = base.Contract.MeasurementSimulations.FirstOrDefault(args => args.GetSimulatedValueArg().Id == simulatedValueArgId && base.Contract.IsSimulationValid(args));
			if (found != null)
			{
				simulationArgs = found;
				isMeasurement = true;
				return true;
			}

			simulationArgs = null;
			isMeasurement = false;
			return false;
		}

		/// <summary>
		/// Neither snapshot data nor report content is offered by this service.
		/// </summary>
		public override async System.Threading.Tasks.Task<bool> CanProvideSnapshotData() => false;
		public override async System.Threading.Tasks.Task<bool> CanProvideReportContent() => false;

		public override async System.Threading.Tasks.Task DisableCommunication()
		{
			// Keys are copied first because StopReadingPulseCount removes entries, and changing a
			// dictionary while enumerating it throws InvalidOperationException.
			foreach (var id in this.readingTasks.Keys.ToList())
			{
				await this.StopReadingPulseCount(id);
			}

			this.readingTasks.Clear();
			this.Logger.Debug(ResourceText.GetString(13882), ResourceText.GetString(13855), 85, ResourceText.GetString(13957));

			// The base call comes last, after every polling task has stopped reading.
			await base.DisableCommunication();
		}

		/// <summary>
		/// Both validity filters currently apply the same contract check to measurement and output
		/// simulations.
		/// </summary>
		private bool IsValidMeasurementSimulation(SimulationService.Contract.GDC.ISimulationArgs simulationArgs)
		{
			return base.Contract.IsSimulationValid(simulationArgs);
		}

		private bool IsValidOutputSimulation(SimulationService.Contract.GDC.ISimulationArgs simulationArgs)
		{
			return base.Contract.IsSimulationValid(simulationArgs);
		}

		private SimulationService.Model.SimulationItem CreateMeasurementSimulation(SimulationService.Contract.GDC.ISimulationArgs simulationArgs) => new SimulationItem(simulationArgs, false, base.Contract.IsSimulationReadOnly(simulationArgs), base.Contract.IsSimulationEnabled(simulationArgs));

		private SimulationService.Model.SimulationItem CreateOutputSimulation(SimulationService.Contract.GDC.ISimulationArgs simulationArgs) => new SimulationItem(simulationArgs, true, base.Contract.IsSimulationReadOnly(simulationArgs), base.Contract.IsSimulationEnabled(simulationArgs));
	}
}
