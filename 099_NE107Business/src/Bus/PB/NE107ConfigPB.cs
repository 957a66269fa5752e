/*
 * Sets up the Profibus NE107 status handling. PopulateArguments builds ArgumentsPB from the
 * Profibus contract, with the communication flag but without filter states, and prepares the
 * cyclic clock. CreateStateMachine then starts a state machine from StartStatePB, with StatusInfo
 * wrapped as its payload. The base NE107Config.Initialize calls PopulateArguments before
 * CreateStateMachine, so Arguments and Clock exist by the time the state machine is built.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.StateMachine.Clock;
using NE107.Business.Bus.PB.States;
using NE107.Business.Configuration;
using NE107.Contract;
using NE107.Contract.Status.ProfibusSpecific;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using TextResources;

namespace NE107.Business.Bus.PB
{
    /// <summary>
    /// NE 107 PB configuration handler.
    /// </summary>
    public class NE107ConfigPB : NE107Config
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NE107ConfigPB"/> class.
        /// </summary>
        /// <param name="tunnelType">Type of the tunnel.</param>
        public NE107ConfigPB(TunnelType tunnelType)
            : base(BusType.Profibus, tunnelType)
        {
        }

        /// <summary>
        /// Populate the Arguments.
        /// </summary>
        /// <param name="hmiContract">IHmiContract.</param>
        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            // Stays null when the contract implements neither Profibus status interface, which
            // leads to the exception below; the 32-parameter interface wins if both are
            // implemented.
            IProfibusNE107Contract contract = null;
            if (hmiContract is IProfibusNE107Status32Params)
            {
                contract = hmiContract as IProfibusNE107Status32Params;
            }
            else if (hmiContract is IProfibusNE107StatusOneParam)
            {
                contract = hmiContract as IProfibusNE107StatusOneParam;
            }

            if (contract == null)
            {
                throw new Exception("The provided HMIContract is not the required one! Should be of type IProfibusNE107Contract.");
            }

            ArgumentsPB argsPB = new ArgumentsPB
            {
                StatusMode = contract.StatusType,
                MappingClassic = contract.StatusMappingClassic,
                MappingCondensed = contract.StatusMappingCondensed,
                CommunicationFlag = contract.CommunicationFlag
            };

            // Only the status argument matching the contract's interface is filled, and
            // IsStatusMappedOn32Params records which one it is.
            if (hmiContract is IProfibusNE107Status32Params)
            {
                argsPB.Complete32ParamsStatus = ((IProfibusNE107Status32Params)contract).Detailed32GroupStatus;
                argsPB.IsStatusMappedOn32Params = true;
            }
            else if (hmiContract is IProfibusNE107StatusOneParam)
            {
                argsPB.CompleteParamStatus = ((IProfibusNE107StatusOneParam)contract).DetailedGroupStatus;
                argsPB.IsStatusMappedOn32Params = false;
            }

            this.Arguments = argsPB;

            // A Clock is created only when the contract enables cyclic update, with a period of
            // UpdateCycleSec times 1000 ms, so 5 seconds gives 5000. Otherwise Clock stays null
            // and IsClockRunning is false. The returned flag is ignored.
            this.InitializeCyclicUpdate(contract);
        }

        /// <summary>
        /// Create the NE107 StateMachine.
        /// Kicks of the cyclic communication depending on IHMIContract
        /// </summary>
        /// <param name="arguments">Argument list</param>
        /// <param name="deviceAccess">IDeviceAccess</param>
        /// <param name="statusInfo">StatusInfo</param>
        /// <param name="clock">IClock</param>
        protected override void CreateStateMachine(IArgumentGroups arguments, IDeviceAccess deviceAccess, StatusInfo statusInfo, IClock clock)
        {
            // Each call replaces any earlier state machine.
            this.StateMachine = new StateMachine();

            // Initialize Startstate with config data
            IState startState = new StartStatePB(
                this.BusType,
                this.TunnelType,
                arguments,
                deviceAccess,
                this.StateMachine);

            // The payload wrapper lets states get the StatusInfo back through
            // StatusInfoPayload.TryParse.
            StatusInfoPayload payload = new StatusInfoPayload(statusInfo);

            // The clock is null here when cyclic update is disabled.
            this.StateMachine.Initialize(startState, payload, clock, this.PluginId);
        }

        /// <summary>
        /// Resets errors
        /// </summary>
        /// <param name="serviceId">serviceId</param>
        /// <returns>operation result</returns>
        public override Task<HMI.Core.Utils.OperationResult> ResetErrors(string serviceId)
        {
            throw new NotImplementedException();
        }
    }
}
