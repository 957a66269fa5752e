/*
 * Picks which services to start by testing which identification contract interfaces the context's
 * HMI contract implements.
 */
using System.Collections.Generic;
using DeviceIdentificationService.Contract.Common;
using DeviceIdentificationService.Service;
using HMI.Core.Services;

namespace DeviceIdentificationService
{
   public class EntryPoint : ServiceContainer
   {
      #region Methods

      protected override IEnumerable<IService> CreateServices()
      {
         if (Context.HmiContract is IDeviceIdentificationServiceContract)
         {
            yield return new DeviceInfoService(Context);
         }

         // This is a separate check rather than else-if, so a contract implementing both
         // interfaces gets both services, and one implementing neither gets none.
         if (Context.HmiContract is IBleDeviceIdentificationServiceContract)
         {
            yield return new BleDeviceInfoService(Context);
         }
      }

      #endregion
   }
}
