/*
 * Writes a current output configuration to a HART device in stages, then refreshes the stored
 * configuration. The measurement selection is written alone, then after a one-second pause all
 * five values are written together. If that succeeds, the length and conversion units are read and
 * the range limits are written again. A nonzero status skips the remaining steps, is logged as an
 * error and is returned in the result.
 */
namespace CurrentOutputBasic.Service.HART
{
    using CurrentOutputBasic.Service.Contract;
    using CurrentOutputBasic.Service.Contract.HART;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    internal class HartCurrentOutputService : CurrentOutputServiceBase<IHartCurrentOutputBasicServiceContract>
    {
        public HartCurrentOutputService(IContext context)
            : base(context)
        {
        }

        public override async Task<OperationResult> SetCurrentOutputConfiguration(ICurrentOutputBasicServiceContract protocollConfig)
        {
            RequestStatus requestStatus;

            List<IArgument> parameters = new List<IArgument>
            {
                protocollConfig.MeasurementSelection,
                protocollConfig.MeasurementRanges.RangeMin,
                protocollConfig.MeasurementRanges.RangeMax,
                protocollConfig.CurrentRangeSelection,
                protocollConfig.ErrorCurrentSelection
            };

            // The selection goes out on its own before the full list, and its status is never
            // checked.
            await this.DeviceCommunication.WriteAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[] { protocollConfig.MeasurementSelection }, this.Id, this.ActiveTransactionIds, false);
            await Task.Delay(1000);

            requestStatus = await this.DeviceCommunication.WriteAsync(parameters, this.Id, this.ActiveTransactionIds, false);

            // A status of 0 counts as success; any other value stops the chain here.
            if (requestStatus == 0)
            {
                requestStatus = await this.DeviceCommunication.ReadAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[]
                {
                this.Contract.LengthUnit,
                this.Contract.ConversionUnit
                }, -1, this.Id, this.ActiveTransactionIds, false);
            }
            if (requestStatus == 0)
            {
                // The range limits are written a second time, after the unit read.
                requestStatus = await this.DeviceCommunication.WriteAsync(new TypedArgument<double>[]
                {
                protocollConfig.MeasurementRanges.RangeMin,
                protocollConfig.MeasurementRanges.RangeMax
                }, this.Id, this.ActiveTransactionIds, false);
            }
            if (requestStatus != 0)
            {
                base.Logger.Error("Internationalization_Message_WriteConfigError_1", null, "SET", 50);
            }

            // The configuration is refreshed and one more second passes even after a failure, so
            // callers get the status only after both.
            this.UpdateConfiguration();
            await Task.Delay(1000);
            return new OperationResult(requestStatus);
        }
    }
}
