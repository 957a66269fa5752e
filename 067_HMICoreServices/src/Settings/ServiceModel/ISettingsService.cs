/*
 * Lets callers query and toggle auto-read mode, and read flags about SIL safe operation writes and
 * measurement suspension warnings.
 */
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Services.Settings.Contract;

namespace HMI.Core.Services.Settings.ServiceModel
{
    public interface ISettingsService : IService
    {
        bool IsAutoReadMode();
        void SetAutoReadMode(bool value);
        bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation();
        bool WarnPossibleMeasurementDataSuspending { get;  }
    }
}
