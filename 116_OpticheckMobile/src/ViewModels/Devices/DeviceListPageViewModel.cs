using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.Input;
using DeviceModel.Services;
using DeviceModel.Utilities;
using HMI.Core.LogLibrary;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;
using NE107.Lib.AndSemiconductor.NE107;
using NE107.Lib.Renesas.Natisgum;
using NE107.Service.API;
using OpticheckMobile.Domain.Base;
using OpticheckMobile.Domain.Exceptions;
using OpticheckMobile.LogicalModel;
using OpticheckMobile.LogicalModel.Controllers;
using OpticheckMobile.Tools;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.ViewModels.Configuration;
using OpticheckMobile.ViewModels.Navigation;
using OpticheckMobile.ViewModels.Settings;
using OpticheckMobile.ViewModels.Shared;
using TextResources.Strings;

namespace OpticheckMobile.ViewModels.Devices;

/// <summary>
/// Properties keep no change notification, so the page only sees values present when bound unless
/// the base class raises it.
/// </summary>
public class DeviceListPageViewModel : BasePageViewModel, IDeviceViewModel
{
    #region BINDING_PROPERTIES

    /// <summary>
    /// Drives the visibility of both empty-list labels together.
    /// </summary>
    public bool NoDeviceFound { get; set; }
    public string NoDevicesText { get; set; }
    public string NoDevicesDescriptionText { get; set; }

    /// <summary>
    /// Bound to the pull-to-refresh spinner, so it should be cleared when a scan ends.
    /// </summary>
    public bool IsScanning { get; set; }
    public IEnumerable<BasicDeviceViewModel> DiscoveredDevices { get; set; }

    public IRelayCommand ScanCommand { get; set; }
    /// <summary>
    /// Parameter is the tapped item from the device list.
    /// </summary>
    public IRelayCommand<BasicDeviceViewModel> ConnectOrDisconnectCommand { get; set; }

    public IRelayCommand ToggleDemoModeCommand { get; set; }

    #endregion
}
