using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using HMI.Core.Utils;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;

namespace NE107.Business.Bus.GDC.States
{
    /// <summary>
    /// State of the NE107StatusAcquisitionStateMachine when the detailed group status is read.
    /// </summary>
    public class DetailedStatusStateGDC : State
    {
        private readonly ArgumentsGDC argumentsGDC;

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusStateGDC" /> class.
        /// </summary>
        /// <param name="communicationBus">The communication bus.</param>
        /// <param name="communicationTunnel">The communication tunnel.</param>
        /// <param name="arguments">The argument groups.</param>
        /// <param name="deviceAccess">The device Access.</param>
        /// <param name="parentStateMachine">The parent state machine.</param>
        public DetailedStatusStateGDC(BusType communicationBus, TunnelType communicationTunnel, IArgumentGroups arguments, IDeviceAccess deviceAccess, IStateMachine parentStateMachine)
            : base(communicationBus, communicationTunnel, arguments, deviceAccess, parentStateMachine)
        {
            this.argumentsGDC = arguments as ArgumentsGDC;
        }

        /// <summary>
        /// Performs this action.
        /// </summary>
        public override void Act()
        {
            var statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            var detStatusArgs = new IArgument[statusInfo.RaisedGroupIndices.Count];
            for (int i = 0; i < statusInfo.RaisedGroupIndices.Count; i++)
            {
                // Each raised index selects a slot in DetailedGroupStatus, so indices must stay
                // inside that array.
                int index = (int)statusInfo.RaisedGroupIndices[i];
                detStatusArgs[i] = this.argumentsGDC.DetailedGroupStatus[index];
            }

            var arguments = new List<IArgument>();

            foreach (var item in detStatusArgs)
            {
                // Raised groups with no detailed argument are left out of the read.
                if (item != null)
                {
                    arguments.Add(item);
                }
            }

            // When nothing is left to read, no device request is made; events are cleared and the
            // run continues as if the read had succeeded.
            if (arguments.Count > 0)
            {
                this.ReadOnline(arguments.ToArray());
            }
            else
            {
                statusInfo.ClearRaisedEvents();

                this.ParentStateMachine.CurrentState = new CalculateDependenciesStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
                this.ParentStateMachine.OnProgressChanged(80);
            }
        }

        /// <summary>
        /// Handles the OnlineReadFailed event of the base state. Is called if reading arguments failed.
        /// </summary>
        protected override void OnOnlineReadFailed()
        {
            this.ParentStateMachine.Status = StateMachineStatus.Failure;
            this.ParentStateMachine.CurrentState = new StartStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
        }

        /// <summary>
        /// Handles the OnlineReadSucceeded event of the base state. Is called if reading the arguments succeed.
        /// </summary>
        protected override void OnOnlineReadSucceeded()
        {
            StatusInfo statusInfo = StatusInfoPayload.TryParse(this.ParentStateMachine.Payload);

            // Reset the events as they have to be reset even if an error occurs.
            statusInfo.ClearRaisedEvents();

            if (statusInfo.RaisedGroupIndices.Count > 0)
            {
                for (int i = 0; i < statusInfo.RaisedGroupIndices.Count; i++)
                {
                    ulong index = statusInfo.RaisedGroupIndices[i];
                    var detailedArgument = this.argumentsGDC.DetailedGroupStatus[index];
                    if (detailedArgument == null)
                    {
                        continue;
                    }

                    var gdcStatus = detailedArgument.Value;

                    // The first group that is rejected stops the loop; groups set before it stay
                    // applied.
                    if (!statusInfo.SetGroupStatus(index, gdcStatus))
                    {
                        this.ParentStateMachine.Status = StateMachineStatus.Failure;
                        this.ParentStateMachine.CurrentState = new StartStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
                        return;
                    }
                }
            }

            this.ParentStateMachine.CurrentState = new CalculateDependenciesStateGDC(this.CommunicationBus, this.CommunicationTunnel, this.Arguments, this.DeviceAccess, this.ParentStateMachine);
            this.ParentStateMachine.OnProgressChanged(80);
        }
    }
}
