/*
 * Reads groups of HART device parameters through DeviceCommunication.ReadAsync, with every request
 * scoped to this service's Id and ActiveTransactionIds and passing -1 as the second argument.
 * Methods that report an outcome map RequestStatus.Success to OperationResult.Success and any
 * other status to Failure. ResetTable chains several reads in order: it empties the page table,
 * reads the table type, signals a contract update, reads the conversion and length units, and then
 * loads the device table into the page context.
 */
namespace LevelBasicWizards.Services.ConversionTable.HART
{
    using System;
    using System.Threading.Tasks;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;

    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
    using LevelBasicWizardsServices.Contracts.HmiCommon;

    /// <summary>
    /// HART 타입을 갖는 계량표 서비스 
    /// </summary>
    internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        /// <summary>
        /// 공통 종료 동작에 필요한 파라미터를 장치에 요청합니다.
        /// </summary>
        /// <returns> 요청 결과 </returns>
        internal async Task<OperationResult> SaveTable(bool forceValidate)
        {
            // Passes forceValidate through to ReadAsync; every other request in this file passes
            // false in that position.
            var finishResult =
                await this.DeviceCommunication.ReadAsync(
                    this.Contract.GetCommonFinishOperationParameters(),
                    -1,
                    this.Id,
                    this.ActiveTransactionIds,
                    forceValidate);

            // Any status other than Success becomes a plain Failure, and the specific status is
            // dropped.
            return finishResult == RequestStatus.Success
                       ? OperationResult.Success()
                       : OperationResult.Failure();
        }

        /// <summary>
        /// <c>LoadTableAndUnitFromDevice</c>에 대한 LoadState 값이 변경되었을때 실행될 이벤트의 핸들러 입니다.
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트 인자</param>
        /// <returns> Task </returns>
        private async Task<OperationResult> ResetTable()
        {
            var tablePageContract = this.GetConversionPageContract();

            // The table is cleared before any read, so if a later step fails, the page is left
            // with an empty table.
            tablePageContract.ConversionTableContext.Table.Clear();

            var tableTypeResult = await this.ReadConversionTableType();

            // A failed table-type read returns before ContractUpdated and before any unit or table
            // read.
            if (!tableTypeResult.IsSuccess)
            {
                return OperationResult.Failure();
            }

            tablePageContract.ContractUpdated();

            // Both unit reads always run one after the other, so the length unit is read even when
            // the conversion unit read failed.
            var conversionUnitResult = await this.ReadConversionUnit();
            var lengthUnitResult = await this.ReadLengthUnit();
            if (conversionUnitResult.IsSuccess && lengthUnitResult.IsSuccess)
            {
                // ExtendedStatus of each successful unit read holds the unit id that is shown on
                // the page.
                tablePageContract.ConversionTableContext.DisplayConversionUnitId =
                    conversionUnitResult.ExtendedStatus;

                tablePageContract.ConversionTableContext.DisplayLengthUnitId =
                    lengthUnitResult.ExtendedStatus;

                var conversionTableResult =
                    await this.ReadConversionTable();

                if (conversionTableResult.IsSuccess)
                {
                    // Success is returned only after the table data in ExtendedStatus has been
                    // pushed into the context.
                    tablePageContract.ConversionTableContext.UpdateTableDataFromDevice(
                        conversionTableResult.ExtendedStatus, false);

                    return OperationResult.Success();
                }
            }

            // Also reached when the units were read but the table read failed, in which case the
            // display unit ids have already been updated.
            return OperationResult.Failure();
        }

        /// <summary>
        /// Summary 페이지의 길이 단위를 장치에 요청합니다.
        /// </summary>
        internal async Task ApplyDefaults()
        {
            // The request status is discarded, so callers cannot tell whether the read succeeded.
            await this.DeviceCommunication.ReadAsync(
                new IComboTypedArgument<int, IStandardComboMember<int>>[]
                    {
                        this.Contract.SummaryLengthUnit
                    },
                -1,
                this.Id,
                this.ActiveTransactionIds,
                false);
        }

        private async Task SetLevelRange(TypedArgument<double> firstArgument, TypedArgument<double> secondArgument)
        {
            // Both arguments go to the device in a single request, and its status is ignored.
            await this.DeviceCommunication.ReadAsync(
                new TypedArgument<double>[]
                    {
                        firstArgument,
                        secondArgument
                    },
                -1,
                this.Id,
                this.ActiveTransactionIds,
                false);
        }

        private async Task<OperationResult> ValidateTable()
        {
            // ConversionValid and ConversionTableType go in one request, so a single status covers
            // both.
            var setResult = await this.DeviceCommunication.ReadAsync(
                                new IComboTypedArgument<int, IStandardComboMember<int>>[]
                                    {
                                        this.Contract.ConversionValid,
                                        this.Contract.ConversionTableType
                                    },
                                -1,
                                this.Id,
                                this.ActiveTransactionIds,
                                false);

            return setResult == RequestStatus.Success
                       ? OperationResult.Success()
                       : OperationResult.Failure();
        }
    }
}
