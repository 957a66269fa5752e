// Stand-in written from its callers (the DeviceInfo contracts of the devices, DeviceInfo.UI.Mobile's
// MainViewModel): the contract of the DeviceInfo plug-in, the measurements it lists and its quick action.
using HMI.Core;
using TextResources;

namespace DeviceInfo.Plugin.Mobile.Contract
{
    public interface IDeviceInfoContract : IHmiContract
    {
        string[] MeasurementsIDs { get; }

        ITextResource QuickActionPluginName { get; }

        PluginNavigationID QuickActionPluginID { get; }
    }
}
