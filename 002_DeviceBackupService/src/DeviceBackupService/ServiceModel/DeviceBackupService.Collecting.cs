/*
 * Collects a backup by reading each device parameter whose categories overlap the requested ones,
 * one at a time. Successful reads are kept, and a Failure status aborts the whole collection with
 * DeviceNotResponding. Any other status records the parameter as failed and continues. The nested
 * closure classes hold state for filter predicates by batch, category and access level, and for
 * awaiting a write-lock check whose outcome is stored on the context.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Communication;
using DeviceBackupService.Contract;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel;

namespace DeviceBackupService.ServiceModel
{
  using System;

  public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService
  {
    /// <summary>
    /// Cancellation throws instead of returning. On abort the returned BackupEntry is null, so
    /// callers must check the result first.
    /// </summary>
    private async Task<(OperationResult<BackupRestoreStatus>, BackupEntry)> CollectBackupAsync(
      IEnumerable<string> categories,
      CancellationToken cancellationToken,
      Action<double> progress,
      BackupType backupType)
    {
      var parameters = new List<BackupParameter>();
      var processedCount = 0;
      var failedParameterNames = new List<string>();
      var parameterIds = this.FilterByCategories(this.deviceObjectIds, categories);

      foreach (var currentId in parameterIds)
      {
        if (cancellationToken.IsCancellationRequested)
        {
          throw new OperationCanceledException();
        }

        var readResult = await this.ReadAsync(currentId);
        var status = readResult.Item1;
        if (status == RequestStatus.Success)
        {
          // Narrows the stored categories to the requested ones. For example, a parameter in {A,B}
          // read for {B,C} keeps only {B}.
          readResult.Item2.AslCategory = readResult.Item2.AslCategory.Intersect(categories);
          parameters.Add(readResult.Item2);
        }
        else if (status == RequestStatus.Failure)
        {
          this.Logger.Error(ResourceStrings.LookupString(18538), null, ResourceStrings.LookupString(18449), 556);
          return (OperationResult.Failure(new BackupRestoreStatus
          {
            OperationError = OperationError.DeviceNotResponding,
            FailedParameters = failedParameterNames
          }), null);
        }
        else
        {
          // Statuses other than Success and Failure are not fatal: the id is reported in
          // FailedParameters and the backup still succeeds.
          this.Logger.Warn(ResourceStrings.LookupString(18847) + currentId.ToString(), ResourceStrings.LookupString(18449), 562);
          failedParameterNames.Add(currentId.ToString());
        }

        // Progress counts failed parameters too. For example, after the third of twelve ids the
        // count is 3 against 12.
        this.ReportProgress(progress, ++processedCount, parameterIds.Count());
      }

      return (OperationResult.Success(new BackupRestoreStatus
      {
        OperationError = OperationError.None,
        FailedParameters = failedParameterNames
      }), new BackupEntry(backupType, parameters, this.Logger));
    }

    private sealed partial class OperationContext
    {
      internal DeviceBackupService Owner;
      internal OperationResult<WriteLockStatus> Result;

      internal async Task CheckWriteLockAsync(IWriteLockService writeLockService)
      {
        // The awaited result is kept in Result for the caller to read after the task completes.
        this.Result = await writeLockService.CheckIfAccessRoleChanged(this.Owner.accessRole);
      }
    }

    private sealed class BatchFilterClosure
    {
      public BatchInfo Batch;

      internal bool MatchesBatch(KeyValuePair<BaseDeviceObjectId, IBackupParameter> entry)
      {
        return entry.Key.Batch.Name == this.Batch.Name;
      }
    }

    private sealed class CategoryFilter
    {
      public IEnumerable<string> Categories;

      internal bool MatchesCategoryFilter(BaseDeviceObjectId id)
      {
        return id.AslCategory.Intersect(this.Categories).Any();
      }
    }

    private sealed class AccessFilterClosure
    {
      public AccessRole AccessRole;
      public IEnumerable<string> AslCategories;

      internal bool HasSufficientAccess(BaseDeviceObjectId id)
      {
        // An id passes when its numeric write level is at most the role's value, e.g. level 2 with
        // role 3.
        return (int)id.WriteAccessLevel <= (int)this.AccessRole;
      }

      internal bool MatchesAccessCategory(BaseDeviceObjectId id)
      {
        return id.AslCategory.Intersect(this.AslCategories).Any();
      }
    }
  }
}
