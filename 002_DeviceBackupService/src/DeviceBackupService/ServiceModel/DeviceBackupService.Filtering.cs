/*
 * Reduces and arranges device object ids for the backup service. Batches are deduplicated by name
 * and sorted by priority, ids are paired with backup parameters by string form, and ids are
 * filtered by category, or by category and access role. The filters apply only when category-based
 * restore is available and otherwise return the input unchanged.
 */
using Communication;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceBackupService.ServiceModel
{
  public partial class DeviceBackupService : global::HMI.Core.Services.Service<global::DeviceBackupService.Contract.Common.IDeviceBackupServiceContract>, global::DeviceBackupService.Contract.ServiceModel.IBackupService, global::HMI.Core.Services.IService
  {
    private IOrderedEnumerable<BatchInfo> BuildOrderedBatches(
      IEnumerable<BaseDeviceObjectId> deviceObjectIds)
    {
      // The first batch seen for each name is kept, and OrderBy is stable, so equal priorities
      // keep first-appearance order; batches A(2), B(1), A(5) yield B, then A(2).
      return deviceObjectIds.Select(baseDeviceObjectId => baseDeviceObjectId.Batch).GroupBy(batchInfo => batchInfo.Name).Select(group => group.First()).OrderBy(batchInfo => batchInfo.Priority);
    }

    private IDictionary<BaseDeviceObjectId, IBackupParameter> MatchBackupParameters(
      IEnumerable<BaseDeviceObjectId> deviceObjectIds,
      IEnumerable<IBackupParameter> backupParameters)
    {
      Dictionary<BaseDeviceObjectId, IBackupParameter> dictionary = new Dictionary<BaseDeviceObjectId, IBackupParameter>();
      foreach (BaseDeviceObjectId key in deviceObjectIds)
      {
        foreach (IBackupParameter backupParameter in backupParameters)
        {
          // Ids and parameters are compared by string form in a nested loop; if one id matches two
          // parameters, Add throws on the repeated key.
          if (key.AsString() == backupParameter.Id.AsString())
            dictionary.Add(key, backupParameter);
        }
      }
      return dictionary;
    }

    private IEnumerable<BaseDeviceObjectId> FilterByCategories(
      IEnumerable<BaseDeviceObjectId> deviceObjectIds,
      IEnumerable<string> categories)
    {
      CategoryFilter categoryFilter = new CategoryFilter();
      categoryFilter.Categories = categories;
      // Where is deferred, so the category predicate runs only when the caller enumerates the
      // result.
      if (this.IsCategoryBasedRestoreAvailable)
        return deviceObjectIds.Where(categoryFilter.MatchesCategoryFilter);
      else
        return deviceObjectIds;
    }

    private IEnumerable<BaseDeviceObjectId> FilterByCategoryAndAccess(
      IEnumerable<BaseDeviceObjectId> deviceObjectIds,
      IEnumerable<string> categories,
      AccessRole accessRole)
    {
      AccessFilterClosure accessFilter = new AccessFilterClosure();
      accessFilter.AslCategories = categories;
      accessFilter.AccessRole = accessRole;
      // An id is kept only if it passes the access check and then the category match.
      if (this.IsCategoryBasedRestoreAvailable)
        return deviceObjectIds.Where(accessFilter.HasSufficientAccess).Where(accessFilter.MatchesAccessCategory);
      else
        return deviceObjectIds;
    }
  }
}
