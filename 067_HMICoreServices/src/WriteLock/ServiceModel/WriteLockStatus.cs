/*
 * Shared status codes carried by OperationResult<WriteLockStatus> in the write-lock service, each
 * marked with the write-lock localization module. Values are implicit, so None is 0 and
 * WrongPasswordFormat is 10, and inserting or reordering members changes every later number.
 */
namespace HMI.Core.Services.WriteLock.ServiceModel
{
    public enum WriteLockStatus
    {
        /// <summary>
        /// As value 0, this is also the default of any unset WriteLockStatus.
        /// </summary>
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        None,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        Unknown,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        FailurePasswordReserved,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        FailureStatusUpdate,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        InvalidPassword,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        FailureAnotherInterfaceLoggedIn,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        NotSupported,
        /// <summary>
        /// Succeeded is 7, between failure values, so no numeric range separates success from
        /// failure.
        /// </summary>
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        Succeeded,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        Failed,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        WrongPassword,
        [Base.Localization.Module(Core.Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        WrongPasswordFormat,
    }
}
