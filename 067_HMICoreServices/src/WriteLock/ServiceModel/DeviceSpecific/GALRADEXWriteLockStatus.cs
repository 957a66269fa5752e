/*
 * Results of a write-lock request. Every value except Success carries the write-lock localization
 * module attribute, which ties its text to that module.
 */
namespace HMI.Core.Services.WriteLock.ServiceModel.DeviceSpecific
{
    public enum GALRADEXWriteLockStatus
    {
        Success,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        FailureAnotherInterfaceLoggedIn,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        InvalidPassword,
        [Base.Localization.Module(Services.WriteLockService.LocalizationModule.LocalizationModule.Name)]
        WrongPasswordFormat,
    }
}
