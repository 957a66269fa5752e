using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLock.ServiceModel.GDC;
using HMI.Core.Services.WriteLockService.Contract.GDC;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;

using Components.Contract;

using System.Timers;

namespace WriteLockService.GDC
{
   using IWriteLockService = HMI.Core.Services.WriteLockService.ServiceModel.IWriteLockService;
   using IWriteLockStatusService = HMI.Core.Services.WriteLockService.ServiceModel.IWriteLockStatusService;

   using WriteLockStatus = HMI.Core.Services.WriteLockService.ServiceModel.WriteLockStatus;
   using AccessRoleStatus = HMI.Core.Services.WriteLockService.ServiceModel.AccessRoleStatus;

   /// <summary>
   /// Implements System Service: WriteLockService for the HMI.Core.Services.WriteLockService.ServiceModel.WriteLockService Service Model.
   /// </summary>
   internal partial class GdcWriteLockService : Service<IWriteLockContract>, IWriteLockService, IWriteLockStatusService
   {
      /// <summary>
      /// ShortDelayMs is the retry delay handed back while the lock is reported held; LongDelayMs
      /// is not read in this class.
      /// </summary>
      private const int ShortDelayMs = 600;
      private const int LongDelayMs = 5000;

      readonly IDeviceCommunication deviceCommunication;

      bool lockHeld;
      Timer releaseTimer;
      System.Timers.ElapsedEventHandler elapsedHandler;

      public GdcWriteLockService(IContext context) : base(context)
      {
         deviceCommunication = context.DeviceAccess.DeviceCommunication;

         // AutoReset is false, so each Start fires Elapsed once and must be re-armed by the next
         // GetReleaseTimeoutAsync call.
         releaseTimer = new Timer { AutoReset = false };
         elapsedHandler = OnWriteLockRetry;

         releaseTimer.Elapsed += OnRetryWriteLock;
      }

      protected override void OnClosing()
      {
         // Detach before Dispose so no Elapsed callback runs against a closing service.
         releaseTimer.Elapsed -= OnWriteLockRetryElapsed;
         releaseTimer.Dispose();

         base.OnClosing();
      }

      protected override async Task<bool> OnDeviceOnline()
      {
         var result = await Contract.AccessRoleStatus.IsSupported();
         // A failed read is treated the same as "not supported"; the service then reports the
         // device as not handled.
         if (result.IsBad)
            return false;

         // Anything other than an explicit true counts as unsupported.
         if (result.Value != true)
         {
            return false;
         }

         return true;
      }

      public override bool RequiresLock(Type type)
      {
         // Only the write-lock interface needs a lock; IWriteLockStatusService queries run without
         // one.
         return type == typeof(IWriteLockService);
      }

      private async Task<TimeSpan> GetReleaseTimeoutAsync()
      {
         var result = await Contract.CheckStatus();

         // A bad status is taken to mean the lock is held elsewhere, and lockHeld keeps that
         // result for later use.
         lockHeld = result.IsBad;

         if (lockHeld)
         {
            // Armed only on the held path, so a free lock leaves the timer stopped.
            releaseTimer.Start();

            // The caller waits 600 ms before retrying; TimeSpan.Zero means no wait is needed.
            return TimeSpan.FromMilliseconds(ShortDelayMs);
         }

         return TimeSpan.Zero;
      }

      public IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole)
      {
         // Disposed in finally so the enumerator is released on both early return and normal exit.
         var enumerator = Contract.AccessRoleStatus.AllValues.GetEnumerator();
         try
         {
            while (enumerator.MoveNext())
            {
               var comboMember = enumerator.Current;
               var role = Contract.GetAccessRole(comboMember.Value);

               // Details always carry the requested role; only the combo text comes from the
               // matched entry.
               var accessRoleInfo = new GDCAccessRoleDetails(accessRole, comboMember.Name.Value, Contract);

               if (accessRole == role)
                  return accessRoleInfo;
            }
         }
         finally { enumerator.Dispose(); }

         // Returns null when no entry maps to the role, including an empty value list.
         return default;
      }

      public async Task<(OperationResult<WriteLockStatus> Status, IAccessRoleInfo AccessRole)> GetCurrentAccessRoleInfo()
      {
         // Every query checks lock status first; a bad status is returned with no role, and no
         // role read is attempted.
         var statusResult = await Contract.CheckStatus();
         if (statusResult.IsBad)
            return (statusResult.Status, default);

         var (opResult, result) = await Contract.AccessRoleStatus.GetValue();
         if (opResult.IsBad)
            return (opResult, default);

         // The raw combo value is mapped to an AccessRole before the description is fetched.
         var accessRole = Contract.GetAccessRole(result.Value.Value);

         var (opResult2, description) = Contract.AccessRoleStatus.GetDescription(result.Value);
         if (opResult2.IsBad)
            return (opResult, default);

         return (opResult, new GDCAccessRoleDetails(accessRole, description.Value, Contract));
      }

      public async Task<(OperationResult<WriteLockStatus> Status, IAccessRoleDetails AccessRole)> GetCurrentAccessRole()
      {
         var statusResult = await Contract.CheckStatus();
         if (statusResult.IsBad)
            return (statusResult.Status, default);

         var (opResult, result) = await Contract.AccessRoleStatus.GetValue();
         if (opResult.IsBad)
            return (opResult, default);

         var accessRole = Contract.GetAccessRole(result.Value.Value);

         var (opResult2, description) = Contract.AccessRoleStatus.GetDescription(result.Value);
         if (opResult2.IsBad)
            return (opResult, default);

         return (opResult, new GDCAccessRoleDetails(accessRole, description.Value, Contract));
      }

      public async Task<(OperationResult<WriteLockStatus> Status, IEnumerable<IAccessRoleDetails> AccessRoles)> GetAccessRoles()
      {
         var statusResult = await Contract.CheckStatus();
         if (statusResult.IsBad)
            return (statusResult.Status, default);

         var (opResult, comboItems) = await Contract.AccessRoleStatus.GetAllValuesAndTexts();
         if (opResult.IsBad)
            return (opResult, default);

         // Select is deferred, so GetAccessRole runs each time the caller enumerates the result,
         // not here.
         return (opResult, comboItems.Select(d =>
         {
            var role = Contract.GetAccessRole(d.Value);
            return (IAccessRoleDetails)new GDCAccessRoleDetails(role, d.Text, Contract);
         }));
      }

      private async Task<(OperationResult<WriteLockStatus> Status, AccessRole role, string description)> GetLockOwnerAsync()
      {
         // CheckStatus is deconstructed into the status and a second result returned on success.
         var (opResult, opResult2) = await Contract.CheckStatus();
         if (opResult.IsBad)
            return (opResult, default, default);

         var (opResult3, result2) = await Contract.AccessRoleStatus.GetValue();
         if (opResult3.IsBad)
            return (opResult3, default, default);

         var accessRole = Contract.GetAccessRole(result2.Value.Value);

         var (opResult4, result3) = Contract.AccessRoleStatus.GetDescription(result2.Value);
         if (opResult4.IsBad)
            return (opResult4, default, default);

         return (opResult2, accessRole, result3.Value);
      }
   }
}
