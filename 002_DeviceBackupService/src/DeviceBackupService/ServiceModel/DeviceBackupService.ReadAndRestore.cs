/*
 * Reads the parameters listed in a backup file from the device, and writes backup parameters back
 * to the device batch by batch, reporting progress in percent through an optional callback.
 * ReadParameters suspends cyclic services for the whole read and stops at the first failed read.
 * RestoreBackup first checks compatibility and refreshes the access role. It then sets the
 * write-login timeout and matches the backup against the device's object ids. The matched ids are
 * filtered and grouped into ordered batches, and each batch is written between the contract's
 * start and end hooks before a warm-start step. Its finally block sets the timeout back and runs a
 * write-lock check.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Communication;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Utils;

#endregion

namespace DeviceBackupService.ServiceModel
{
	/// <summary>
	/// Device backup service
	/// </summary>
	public partial class DeviceBackupService : 
        Service<IDeviceBackupServiceContract>, 
        Contract.ServiceModel.IBackupService
	{
		/// <inheritdoc />
		public async Task<OperationResult<IEnumerable<IBackupParameter>>> ReadParameters(
            IBackupFile backupFile,
            Action<double> progressCallback,
            CancellationToken token)
		{
		    // Declared outside the try so the finally can dispose it; it stays null if
		    // BeginSuspendingCyclicServices throws, which is why the dispose is null-conditional.
		    IDisposable pendingDisposable = null;
            try
            {
                var parameters = new List<IBackupParameter>();
                // Progress starts at 0 before any read and reaches 100 after the last parameter.
                progressCallback?.Invoke(0);

                int index = 0;
                // Cyclic services stay suspended until the finally disposes this handle, on
                // success, failure, cancellation or exception alike.
                pendingDisposable = serviceManager.BeginSuspendingCyclicServices();

                foreach (var currentParameter in backupFile.DeviceParameters)
                {
                    // Cancellation is checked once per parameter before its read, so a read
                    // already in progress finishes; the exception is not caught here and reaches
                    // the caller.
                    if (token.IsCancellationRequested)
                        throw new TaskCanceledException();

                    var(status, parameter) = await ReadAsync(currentParameter.Id);
                    switch (status)
                    {
                        case RequestStatus.Success:
                            parameters.Add(parameter);
                            break;
                        case RequestStatus.Failure:
                            Logger.Error("ReadParameter failed, operation error.");
						    // The failure result carries the parameters read before the failing
						    // one.
						    return OperationResult.Failure<IEnumerable<IBackupParameter>>(parameters.AsEnumerable());
						default:
                            // Any other status skips the parameter: nothing is added, but progress
                            // still advances.
                            Logger.Warn("Skipping unknown parameter id as result of ReadParameter method call. Parameter id: " + currentParameter);
						    break;
                    }

                    // With 4 parameters, after the second one index is 1, so 100 * 2 / 4 = 50.
                    // With no parameters the loop body never runs, so nothing divides by zero.
                    progressCallback?.Invoke(100d * (index + 1) / backupFile.DeviceParameters.Count);
                    index++;
                }

                return OperationResult.Success(parameters.AsEnumerable());
            }
            finally
           {
                pendingDisposable?.Dispose();
            }
            
        }

        /// <inheritdoc />
	    public async  Task<OperationResult<BackupRestoreStatus>> RestoreBackup(
            IBackupFile backupFile,
            Action<double> progressCallback,
            CancellationTokenSource cts,
            IEnumerable<string> parametersNotToBackup = null
        )
	    {
	        // wafResult is Canceled and is not reassigned below, so the final cancellation check
	        // depends only on cts.
	        var wafResult = OperationResult.Canceled();
	        
            var compatibilityStatus  = backupFile.CompatibilityStatus;

            // Only Compatible and CGProductionNumberMismatch go on; any other status returns
            // before the device is touched.
            if (compatibilityStatus != CompatibilityStatus.Compatible && compatibilityStatus != CompatibilityStatus.CGProductionNumberMismatch)
            {
                Logger.Error("Restore parameters failed, backup file has incompatibility");

                return OperationResult.Failure(new BackupRestoreStatus()
                {
                    OperationError = OperationError.CompatibilityIssue,
                    CompatibilityStatus = backupFile.CompatibilityStatus
                });
            }

            Logger.Info("Started restoring parameters to device from device backup file" +
                "Device backup file: " + backupFile.FileName +
                "Backup type: " + backupFile.BackupType.ToString());

            Logger.Info("General rule backup engineering data in device:" + backupFile.Header);

		    // Collects the names of parameters in batches the device discarded; it is returned on
		    // success too.
		    var failedParameters = new List<string>();

            // Refreshes accessRole before FilterByCategoryAndAccess reads it.
            await UpdateAccessRoleAsync();

            bool timeoutChanged = false;
            // RestoreLoginTimeout is the fallback if SetWriteLoginTimeoutOnDevices throws before
            // returning one; timeoutChanged then stays false, so nothing is set back.
            int previousTimeout = RestoreLoginTimeout;

            try
            {
                try
                {
                    int processedTotal = 0;

                    (timeoutChanged, previousTimeout) = await SetWriteLoginTimeoutOnDevices(RestoreLoginTimeout);

                    // The keys of parametersById are object ids; the filtered ids decide the
                    // batches and the progress total.
                    var parametersById = MatchBackupParameters(deviceObjectIds, backupFile.DeviceParameters);
                    var objectIds = FilterByCategoryAndAccess(parametersById.Keys, parametersNotToBackup, accessRole);
                    var deviceBaseInfoBatches = BuildOrderedBatches(objectIds);

                    foreach (var batch in deviceBaseInfoBatches)
                    {
                        if (cts != null && cts.IsCancellationRequested)
                            throw new OperationCanceledException();

                        // The LINQ query is lazy, so it is evaluated again each time
                        // batchParameters is enumerated below.
                        var batchParameters = parametersById.Where(new BatchFilterClosure { Batch = batch }.MatchesBatch);

                        // A failing start hook ends the loop without writing this batch; the
                        // remaining batches are skipped, but the warm-start step still runs.
                        var startBatchingResult = await Contract.OnStartRestoringBatch(batch.Name);
                        if (startBatchingResult == CustomStepResult.Failure)
                            break;

                        // Failure aborts the restore with DeviceNotResponding; Discarded records
                        // the batch's names and moves on to the next batch.
                        var requestStatus = await WriteSequentiallyWithDelayAsync(batchParameters.Select(p => p.Value));
                        if (requestStatus == RequestStatus.Failure)
                        {
                            Logger.Error("WriteParameters failed, operation error.");
                            return OperationResult.Failure(new BackupRestoreStatus
                            {
                                OperationError = OperationError.DeviceNotResponding
                            });
                        }
                        else if (requestStatus == RequestStatus.Discarded)
                        {
                            var failedPNames = string.Join(", ", batchParameters.Select(p => p.Value.Name));
                            var failedPIDs = string.Join(", ", batchParameters.Select(p => p.Key.ToString()));
                            Logger.Warn($"WriteParameters failed - Restore parameters rejected by the control panel: {failedPNames}. IDs: {failedPIDs}");
                            failedParameters.AddRange(batchParameters.Select(p => p.Value.Name));
                        }

                        // Discarded parameters count as processed, so progress still reaches the
                        // total when some are rejected.
                        processedTotal += batchParameters.Count();
                        ReportProgress(progressCallback, processedTotal, objectIds.Count());

                        var endBatchingResult = await Contract.OnEndRestoringBatch(batch.Name);
                        if (endBatchingResult == CustomStepResult.Failure)
                            break;
                    }

                    // Runs after the loop, whether it ended normally or through a break from a
                    // hook.
                    var wsResult = await Contract.ExecuteWarmStartStep();

                    if (wsResult == CustomStepResult.Failure)
                    {
                        return OperationResult.Failure(new BackupRestoreStatus
                        {
                            OperationError = OperationError.InternalError,
                            FailedParameters = failedParameters
                        });
                    }
                }
                catch (OperationCanceledException)
                {
                    // Catches the exception thrown by the per-batch cancellation check and any
                    // OperationCanceledException from the awaited calls.
                    Logger.Warn("Parameter restoring process is cancelled");
                    return OperationResult.Canceled(new BackupRestoreStatus
                    {
                        OperationError = OperationError.None
                    });
                }
                catch
                {
                    // Any other exception gives InternalError together with the names collected up
                    // to that point.
                    Logger.Error("Parameter restoring process has failed");
                    return OperationResult.Failure(new BackupRestoreStatus
                    {
                        OperationError = OperationError.InternalError,
                        FailedParameters = failedParameters
                    });
                }
            }
            finally
            {
                // The write-login timeout is set back to the value returned by the first
                // SetWriteLoginTimeoutOnDevices call, but only if that call succeeded and the restore
                // was not cancelled through cts.
                if (timeoutChanged && !(cts != null && cts.IsCancellationRequested))
                    await SetWriteLoginTimeoutOnDevices(previousTimeout);

                // Runs on every exit path after the timeout handling; if it throws, that exception
                // replaces the pending return value.
                await serviceManager.ExecuteOnService<IWriteLockService>(
                    new OperationContext { Owner = this }.CheckWriteLockAsync);
            }

            // Reached only when the try block did not return; cancellation requested after the
            // last batch check still yields Canceled here.
            if (cts != null && cts.IsCancellationRequested && wafResult.IsCancelled)
            {
                Logger.Warn("Parameter restoring process is cancelled");
                return OperationResult.Canceled(new BackupRestoreStatus
                {
                    OperationError = OperationError.None
                });
            }

            Logger.Info("Parameters are successfully restored");
            
            // Success is reported even when some batches were discarded; the caller finds their
            // names in FailedParameters.
            return OperationResult.Success(new BackupRestoreStatus{
                OperationError = OperationError.None, 
                FailedParameters = failedParameters
                });
        }
    }
}
