/*
 * Gives the device status view, a partial class over MobileView<MobileViewModel>, a constructor
 * that takes no arguments and only builds the controls declared in its XAML.
 */
using HMI.Core;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Compatibility;
using Microsoft.Maui.Controls.Shapes;
using CommunityToolkit.Maui.Views;
using LogLibrary;
using NE107.Plugin.Mobile.Controls;
using NE107.Plugin.Mobile.Helpers;
using NE107.Plugin.Mobile.Models;
using NE107.Service.API;
using TextResources = LanguageEditor.Resources.TextResources;
using GroupModel = NE107.Plugin.Mobile.Models.GroupModel;
using GroupViewModel = NE107.Plugin.Mobile.ViewModels.GroupViewModel;
using NumberWithUnit = NE107.Plugin.Mobile.Models.NumberWithUnit;
using NE107.Plugin.Mobile.ViewModels;

namespace NE107.Plugin.Mobile.Views;
public partial class DeviceStatusView : MobileView<MobileViewModel>
{
    /// <summary>
    /// InitializeComponent creates and wires up the XAML-declared controls; this constructor takes
    /// no view model and sets no binding context itself.
    /// </summary>
    public DeviceStatusView() => InitializeComponent();
}
