/*
 * Status codes for KBL write-lock responses, each tied to the write-lock localization module by an
 * attribute.
 */
namespace HMI.Core.Services.WriteLock.ServiceModel.KBL
{
    public  enum WriteLockKBLStatus
    {
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        None,
        /// <summary>
        /// The explicit 5 shifts every later value: InsufficientAccessRights is 6,
        /// TooManyFailedLoginAttempts 7, ExclusiveAccessActive 8 and FailedDeviceLockActive 9,
        /// while None stays 0.
        /// </summary>
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        InvalidPassword = 5,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        InsufficientAccessRights,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        TooManyFailedLoginAttempts,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        ExclusiveAccessActive,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        FailedDeviceLockActive
    }
}
