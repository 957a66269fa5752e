/*
 * Reads spectrum data from a HART device for charting and resets the device's control function.
 * StartOperationAsync reads spectrum details while cyclic services are suspended. On success it
 * stores the clamped measured distance in the empty-spectrum contract, builds chart data and
 * refreshes the available actions. ReadRawSpectrumAsync uses one action code throughout: apply the
 * action (retrying once after user confirmation), apply state, read the data, then always process
 * the action. ResetDeviceAsync resets the control function and writes its fields to the device.
 */
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.DeviceAccess.PhysicalValueChange;
using HMI.Core.Utils;
using HMI.CrossPlatform.TextResources;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.EmptyDevice;

namespace Spectrum.Service.Hart;
/// <summary>
/// Implements the HART spectrum service.
/// </summary>
/// <seealso cref="SpectrumServiceBase&lt;ISpectrumServiceContract&gt;" />
internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
{
    #region Public Methods

    /// <summary>Starts the operation.</summary>
    /// <param name="status">The status.</param>
    /// <param name="userInteraction">The user interaction.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// The <see cref="Task"/>.
    /// </returns>
    public override async Task<OperationResult<IChartData?>> StartOperationAsync(SpectrumOperationStatus status, IUserInteraction userInteraction, CancellationToken cancellationToken)
    {
        Logger.Info(TR.Instance.GetText((int)TextId.STARTROM_SERVICEMETHODENTERED), "StartOperationAsync");
        IServiceManager serviceManager = Context.IoCContainer.Resolve<IServiceManager>();
        OperationResult<SpectrumDataSet> spectrumResult = OperationResult.Failure<SpectrumDataSet>(null);
        // Starts as Canceled, so a failed spectrum read reaches the caller as a cancellation
        // rather than a failure.
        OperationResult<IChartData?> result = OperationResult.Canceled<IChartData?>(null);
        // Disposing the suspension at the end of the block resumes cyclic services before the
        // distance is set and the chart is built.
        await using (await serviceManager.SuspendCyclicServicesAsync(null))
        {
            spectrumResult = await ReadSpectrumDetailsAsync(status, userInteraction, cancellationToken);
        }

        if (!spectrumResult.IsSuccess)
        {
            // The failed read's status and data are discarded; only the preset canceled result
            // with null data is returned.
            return result;
        }

        Contract.EmptySpectrumContract.PartialDistance.Value = GetClampedMeasuredDistance();
        result = OperationResult.Success<IChartData?>(CreateChartData(spectrumResult.ExtendedStatus));
        UpdateAvaliableActions();
        return result;
    }

    /// <summary>Reads the raw spectrum data from the device.</summary>
    /// <param name="userInteraction">The user interaction.</param>
    /// <param name="status">The status.</param>
    /// <param name="progress">The progress.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// The raw spectrum bytes.
    /// </returns>
    public async Task<OperationResult<byte[]>> ReadRawSpectrumAsync(IUserInteraction userInteraction, SpectrumOperationStatus status, SpectrumOperationProgress progress, CancellationToken cancellationToken)
    {
        Logger.Info(StringResources.GetResource(26314), StringResources.GetResource(26366));
        OperationResult<byte[]> result = OperationResult.Failure<byte[]>(null);
        // If the first attempt fails, the user is asked to confirm and the action is retried
        // exactly once; a refusal leaves isReady false.
        bool isReady = await ApplyActionAsync(ActionCodeAltFourth);
        if (!isReady)
        {
            isReady = await ConfirmUserInteractionAsync(userInteraction);
            if (isReady)
            {
                isReady = await ApplyActionAsync(ActionCodeAltFourth);
            }
        }

        if (isReady)
        {
            // State is applied only after the action succeeded; a false result here skips the data
            // read.
            isReady = await ApplyStateAsync(ActionCodeAltFourth);
        }

        if (isReady)
        {
            OperationResult<byte[]> data = await ReadDataAsync(ActionCodeAltFourth, status, progress, 1024, cancellationToken);
            if (data.IsSuccess)
            {
                // Only the data's ExtendedStatus bytes are wrapped in a new success result.
                result = OperationResult.Success(data.ExtendedStatus);
            }
        }

        // Runs whether or not the earlier steps succeeded, and its outcome does not change the
        // returned result.
        await ProcessActionAsync(ActionCodeAltFourth);
        return result;
    }

    /// <inheritdoc />
    public async Task<OperationResult> ResetDeviceAsync()
    {
        // The function is reset before its Scope, Channel, Code and Step are written, so the
        // written values are the reset ones.
        Contract.DeviceControlFunction.ResetFunction();
        Logger.Info(StringResources.GetResource(26568) + FormatDeviceControl(), StringResources.GetResource(26619));
        RequestStatus status = await DeviceCommunication.WriteAsync([Contract.DeviceControlFunction.Scope, Contract.DeviceControlFunction.Channel, Contract.DeviceControlFunction.Code, Contract.DeviceControlFunction.Step], Id, ActiveTransactionIds);
        // The returned result wraps the request status of the write.
        return new OperationResult(status);
    }
    #endregion
}
