/*
 * Saves a HART conversion table configuration to the device in three steps, each run only after
 * the previous one succeeds. First it writes the output function with the conversion minimum and
 * maximum. Then it reads back the length and conversion units, and finally it writes the minimum
 * and maximum again. SaveConfiguration starts a state machine driven by AsyncTaskMethodBuilder.
 * MoveNext continues at the step recorded in State, and Suspend parks it on a pending device
 * request. A failed step ends the chain with a failed OperationResult<bool>, and an exception
 * faults the returned task.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
	using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;

	internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
	{
		/// <summary>
		/// Writes the output function and the conversion range, reads the units back and writes the
		/// range again in them.
		/// </summary>
		private Task<OperationResult> SaveConfiguration()
		{
			OutputWriteStateMachine stateMachine = default;
			stateMachine.Owner = this;
			stateMachine.Builder = AsyncTaskMethodBuilder<OperationResult>.Create();
			// -1 means not started; MoveNext treats any negative state as the first step.
			stateMachine.State = -1;
			stateMachine.Builder.Start(ref stateMachine);
			return stateMachine.Builder.Task;
		}

		private partial struct OutputWriteStateMachine : IAsyncStateMachine
		{
			public int State;
			public AsyncTaskMethodBuilder<OperationResult> Builder;
			public HartConversionTableService Owner;
			/// <summary>
			/// Holds the pending request between suspension and resumption; it is cleared on
			/// resume.
			/// </summary>
			private TaskAwaiter<RequestStatus> awaiter;

			void IAsyncStateMachine.MoveNext()
			{
				int state = State;
				HartConversionTableService owner = Owner;
				OperationResult result = null;
				try
				{
					TaskAwaiter<RequestStatus> current;
					if (state < 0)
					{
						// When the configuration finishes with a delete, the PV level function is
						// written; otherwise the function comes from the table type.
						owner.Contract.OutputFunctionPv.Value = ((!owner.IsConfigurationFinishingWithDelete()) ? owner.Contract.MapTableTypeToCurrentOutput() : owner.Contract.CO_Output1Function_PV_Output_Level);
						current = owner.DeviceCommunication.WriteAsync(new IArgument[3] { owner.Contract.OutputFunctionPv, owner.Contract.ConversionMin, owner.Contract.ConversionMax }, owner.Id, owner.ActiveTransactionIds).GetAwaiter();
						state = 0;
						if (Suspend(state, ref current))
						{
							return;
						}
					}
					else
					{
						// Resuming: take back the stored awaiter and mark the machine as running.
						current = awaiter;
						awaiter = default(TaskAwaiter<RequestStatus>);
						State = -1;
					}

					// A step that completed synchronously falls straight through here, because the
					// local state already holds the next step number.
					if (state == 0)
					{
						if (current.GetResult() == RequestStatus.Success)
						{
							current = owner.DeviceCommunication.ReadAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[2] { owner.Contract.LengthUnit, owner.Contract.ConversionUnit }, -1, owner.Id, owner.ActiveTransactionIds).GetAwaiter();
							state = 1;
							if (Suspend(state, ref current))
							{
								return;
							}
						}
						else
						{
							result = new OperationResult<bool>(RequestStatus.Failure, false);
						}
					}

					if (result == null && state == 1)
					{
						if (current.GetResult() == RequestStatus.Success)
						{
							current = owner.DeviceCommunication.WriteAsync(new TypedArgument<double>[2] { owner.Contract.ConversionMin, owner.Contract.ConversionMax }, owner.Id, owner.ActiveTransactionIds).GetAwaiter();
							state = 2;
							if (Suspend(state, ref current))
							{
								return;
							}
						}
						else
						{
							result = new OperationResult<bool>(RequestStatus.Failure, false);
						}
					}

					// Reached after the final write in state 2, where Success maps to true and any
					// other status maps to false.
					if (result == null)
					{
						RequestStatus status = current.GetResult();
						result = ((status == RequestStatus.Success) ? new OperationResult<bool>(status, true) : new OperationResult<bool>(status, false));
					}
				}
				catch (Exception exception)
				{
					// -2 marks the machine as finished.
					State = -2;
					Builder.SetException(exception);
					return;
				}
				State = -2;
				Builder.SetResult(result);
			}

			private bool Suspend(int state, ref TaskAwaiter<RequestStatus> pending)
			{
				// A request that has already finished lets MoveNext continue inline without
				// scheduling a continuation.
				if (pending.IsCompleted)
				{
					return false;
				}
				State = state;
				awaiter = pending;
				// Resumption calls MoveNext, which reads State to pick the step.
				Builder.AwaitUnsafeOnCompleted(ref pending, ref this);
				return true;
			}

			[DebuggerHidden]
			void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
			{
				Builder.SetStateMachine(stateMachine);
			}
		}
	}
}
