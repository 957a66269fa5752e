/*
 * Writes conversion table settings to a device through the contract's typed arguments. Each method
 * first assigns new values to contract arguments in memory and then passes those same argument
 * objects to DeviceCommunication.WriteAsync, along with the service Id and ActiveTransactionIds.
 * Every device status other than RequestStatus.Success is reported as a plain OperationResult
 * failure. The table write is done in two steps: first the point values are written, and then the
 * point count (Size) is written only if the first step succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
using Level.ConversionTable.Model;
using LogLibrary;
using TextResources;

namespace LevelBasicWizards.Services.ConversionTable.GDC
{
    internal partial class GdcConversionTableService : ConversionTableServiceBase<IGdcConversionTableContract>
    {
        #region Private Methods

        /// <summary>
        /// The same conversion unit value is given to both ConversionUnit and
        /// LocalDisplayConversionUnit, so one request keeps the two in step with the length unit.
        /// </summary>
        public override async Task<OperationResult> WriteConversionUnitAndLengthUnit(int conversionUnit, int lengthUnit)
        {
            Contract.ConversionUnit.Value = conversionUnit;
            Contract.LocalDisplayConversionUnit.Value = conversionUnit;
            Contract.LengthUnit.Value = lengthUnit;

            var status = await DeviceCommunication.WriteAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[]
            {
                Contract.ConversionUnit,
                Contract.LocalDisplayConversionUnit,
                Contract.LengthUnit
            }, Id, ActiveTransactionIds);

            if (status == RequestStatus.Success)
            {
                return OperationResult.Success();
            }

            return OperationResult.Failure();
        }

        /// <summary>
        /// This is the same sequence as above, but the length unit is left untouched.
        /// </summary>
        public override async Task<OperationResult> WriteConversionUnit(int conversionUnit)
        {
            Contract.ConversionUnit.Value = conversionUnit;
            Contract.LocalDisplayConversionUnit.Value = conversionUnit;

            var status = await DeviceCommunication.WriteAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[]
            {
                Contract.ConversionUnit,
                Contract.LocalDisplayConversionUnit
            }, Id, ActiveTransactionIds);

            if (status == RequestStatus.Success)
            {
                return OperationResult.Success();
            }

            return OperationResult.Failure();
        }

        public override async Task<OperationResult> WriteConversionTableType(ConversionTableType conversionType)
        {
            // The enum is turned back into the device's numeric value. ConversionTableEnabled is
            // set to 1 and sent in the same write, so choosing a type also enables the table.
            Contract.ConversionTableType.Value =
                Contract.ReverseMapConversionTableType(conversionType);
            Contract.ConversionTableEnabled.Value = 1;

            var status = await DeviceCommunication.WriteAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[]
            {
                Contract.ConversionTableType,
                Contract.ConversionTableEnabled
            }, Id, ActiveTransactionIds);

            if (status == RequestStatus.Success)
            {
                return OperationResult.Success();
            }

            return OperationResult.Failure();
        }

        public override async Task<OperationResult> WriteConversionTable(ConversionTableData dataPoints)
        {
            ILogger logger = Logger;
            logger.Info("WriteConversionTableDataPoints", "GdcConversionTableService.cs", 223);

            // An invalid data set is rejected before any contract argument is changed.
            if (!dataPoints.IsValid)
            {
                Logger.Error("WriteConversionTableDataPoints/ invalid data set", null, "GdcConversionTableService.cs", 226);
                return OperationResult.Failure();
            }

            var writeArgs = new List<TypedArgument<double>>();

            int writeIndex = 0;
            var points = dataPoints.Items.ToList();
            var allArgs = Contract.Points.ToList();

            // Every point slot is cleared to NaN before the new points are copied in, so slots
            // past the new data do not keep values from an earlier table.
            allArgs.ForEach(pointArg => { pointArg.XValue.Value = double.NaN; pointArg.YValue.Value = double.NaN; });
            writeArgs.AddRange(CollectPointValues());

            // Points are copied by index into the matching contract slot, and copying stops at the
            // first invalid or incomplete point. writeIndex ends up as the number of valid points
            // at the start of the list. For example, four points where the third is invalid give
            // writeIndex 2, and the fourth point is never copied.
            for (int i = 0; i < points.Count; i++)
            {
                var dataPoint = points[i];
                var pointArg = allArgs[i];

                if (dataPoint.IsValid && dataPoint.XValue != null && dataPoint.YValue != null)
                {
                    pointArg.XValue.Value = dataPoint.XValue.Value;
                    pointArg.YValue.Value = dataPoint.YValue.Value;
                    writeIndex = i + 1;
                }
                else
                {
                    break;
                }
            }

            foreach (var writeArg in writeArgs)
            {
                Logger.Info($"WriteConversionTableDataPoints/ argument value {writeArg.Value}", "GdcConversionTableService.cs", 257);
            }

            // If there are no arguments to write, the method fails before any device request is
            // made.
            if (!writeArgs.Any())
            {
                Logger.Error($"WriteConversionTableDataPoints/ no data found", null, "GdcConversionTableService.cs", 262);
                return OperationResult.Failure();
            }

            var status = await DeviceCommunication.WriteAsync(writeArgs, Id, ActiveTransactionIds);

            // Size is sent only after the point write has succeeded, and it is set to the number
            // of leading valid points.
            if (status == RequestStatus.Success)
            {
                Contract.Size.Value = writeIndex;

                status = await DeviceCommunication.WriteAsync(new[]
                {
                    Contract.Size
                }, Id, ActiveTransactionIds);
            }

            // Slots from writeIndex onward are set back to NaN in memory only. This happens after
            // the writes, so nothing extra is sent to the device.
            var resetArgs = allArgs.Skip(writeIndex).ToList();
            resetArgs.ForEach(pointArg => { pointArg.XValue.Value = double.NaN; pointArg.YValue.Value = double.NaN; });

            // At this point, status holds the size write's result if the point write succeeded.
            // Otherwise it still holds the failed point write's status.
            if (status == RequestStatus.Success)
            {
                return OperationResult.Success();
            }
            else
            {
                Logger.Error("WriteConversionTableDataPoints/ write size failure", null, "GdcConversionTableService.cs", 280);
                return OperationResult.Failure();
            }
        }

        #endregion
    }
}
