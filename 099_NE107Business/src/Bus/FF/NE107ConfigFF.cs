/*
 * Configures the Foundation Fieldbus NE107 status view. PopulateArguments builds the NE107ArgsFF
 * from the HMI contract and starts cyclic updates. CreateStateMachine starts a state machine whose
 * detailed-status state reads those arguments and writes the result into the StatusInfo payload.
 * The contract's extended flag pairs become the parallel ExtendedActive and ExtendedMap arrays
 * that this state reads.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.StateMachine;
using NE107.Business.Bus.FF.States;
using NE107.Business.Configuration;
using NE107.Business.Mapping;
using NE107.Contract;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using System;

namespace NE107.Business.Bus.FF
{
    public class NE107ConfigFF : NE107Config
    {
        public NE107ConfigFF(TunnelType tunnelType) : base (BusType.FoundationFieldbus, tunnelType)
        {
        }

        protected override void PopulateArguments(IHmiContract hmiContract)
        {
            // check if hmi contract is of expected type
            IFFNE107Contract ffHMIContract = hmiContract as IFFNE107Contract;
            // A contract of another type, or null, ends setup with an exception.
            if (ffHMIContract == null)
            {
                throw new Exception("The provided HMIContract is not the required one! Should be of type INE107ContractFF.");
            }

            // configure arguments to hmi contract
            NE107ArgsFF ffArgs = new NE107ArgsFF
            {
                IsCompressionEnabled = ffHMIContract.Config.IsCompressionEnabled,
                CategoryMapFail = ffHMIContract.CategoryMapFail,
                CategoryMapOff = ffHMIContract.CategoryMapOff,
                CategoryMapMaint = ffHMIContract.CategoryMapMaint,
                CategoryMapCheck = ffHMIContract.CategoryMapCheck,
                LengthUnit = ffHMIContract.LengthUnit,
                AvailableLengthUnits = ffHMIContract.AvailableLengthUnits,
                ExtendedActive = new IArgument[ffHMIContract.ExtendedFlags.Length],
                ExtendedMap = new IArgument[ffHMIContract.ExtendedFlags.Length],
                CommunicationFlag = ffHMIContract.CommunicationFlag
            };
            // Each ExtendedFlags entry fills the same index in both arrays, so a contract with
            // three entries yields ExtendedActive[0..2] and ExtendedMap[0..2] in contract order.
            // The detailed-status state reads entry ExtendedParameterIndex - 1.
            int activeFlagIndex = 0;
            foreach (ExtendedFlags flags in ffHMIContract.ExtendedFlags)
            {
                ffArgs.ExtendedActive[activeFlagIndex] = flags.Active;
                ffArgs.ExtendedMap[activeFlagIndex] = flags.Map;
                activeFlagIndex++;
            }
            Arguments = ffArgs;

            // initialize cyclic update data access
            InitializeCyclicUpdate(ffHMIContract);
        }

        protected override void CreateStateMachine(IArgumentGroups arguments, IDeviceAccess deviceAccess,
                                                   StatusInfo statusInfo, HMI.Core.StateMachine.Clock.IClock clock)
        {
            StateMachine = new StateMachine();
            // Reading starts in DetailedStatusStateFF. The StatusInfoPayload wraps the given
            // statusInfo, which that state parses back out after each successful read.
            StateMachine.Initialize(new DetailedStatusStateFF(BusType, TunnelType, arguments, deviceAccess, StateMachine),
                                                            new StatusInfoPayload(statusInfo), clock);
        }

        public override System.Threading.Tasks.Task<HMI.Core.Utils.OperationResult> ResetErrors(string serviceId)
        {
            throw new NotImplementedException();
        }
    }
}
