/*
 * View model for a page that lists a menu node's valid child items. The toolbar title puts the
 * device tag before the node's text when the app is online, and just the node's text otherwise.
 * The title is first set from the connected Bluetooth device's tag. When online, a background task
 * then reads the tag from the device identification service and sets the title again on the main
 * thread. Tapping an item hands it to the navigation service, and taps are disabled while that
 * navigation runs.
 */
using Microsoft.Maui.Controls;
using HMI.Runtime.Mobile.Services.Bluetooth;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using LogLibrary;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.ApplicationModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.Utils;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.Views;
using NewPageViewModel = OpticheckMobile.ViewModels.Base.BasePageViewModel;

namespace OpticheckMobile.ViewModels.Menu
{
    class MenuPageViewModel : BasePageViewModel
    {
        #region Fields

        private readonly string title;
        private IEnumerable<BaseMenuItem> menuItems = Enumerable.Empty<BaseMenuItem>();
        private readonly Task resolveTask;
        private bool canTap = true;
        #endregion

        #region Constructors
        public MenuPageViewModel(NodeMenuItem menu)
        {
            title = menu.Text;
            // The tag is null if no device is connected. The tag read here is replaced later by the
            // one read from the device.
            SetTitleText(DependencyService.Resolve<IBleService>().ConnectedDevice?.Tag);
            // Invalid children are filtered out once here. The list is not rebuilt if an item's
            // validity changes later.
            MenuItems = menu.Children.Where(mi => mi.IsValid).ToList();

            if (DependencyService.Resolve<MainService>().IsOnline)
            {
                if( resolveTask == null || resolveTask.IsCompleted) 
                {
                    // The tag is read on a thread-pool thread, so the constructor returns without
                    // waiting for the device.
                    resolveTask = Task.Run(async () =>
                    {
                        await ResolveTag();
                    });
                }
            }
        }

        private async Task ResolveTag()
        {
            using (DependencyService.Resolve<HMI.Core.Services.IServiceManager>().Get<IDeviceIdentificationService>(out var deviceIdentificationService))
            {
                if (deviceIdentificationService != null)
                {
                    var (success, tag) = await deviceIdentificationService.ReadDeviceTag();
                    // A failed read leaves the title set in the constructor. Only a successful
                    // read updates it, and that update is queued on the main thread.
                    if (success)
                    {
                        MainThread.BeginInvokeOnMainThread(() => SetTitleText(tag));
                    }
                }
                else
                {
                    // Logged only when the service handle is null; a read that fails is not
                    // logged.
                    Logger.Error("MenuPageVM- Failed to retrieve tag of connected device!");
                }
            }
        }

        private void SetTitleText(string tag)
        {
            var serviceInstance = DependencyService.Resolve<MainService>();
            // For example, online with the tag " TT-01 " and the node text "Settings", the title
            // becomes "TT-01 Settings". Offline, the tag is ignored and the title is just
            // "Settings".
            ToolbarConfig.Title = serviceInstance.IsOnline ? tag.Trim() + " " + title : title;
        }

        #endregion

        #region Properties

        public IEnumerable<BaseMenuItem> MenuItems
        {
            get { return menuItems; }
            set { SetProperty(ref menuItems, value); }
        }

        public ICommand ItemTapped
        {
            get
            {
                // canTap is what CanExecute returns. It is set to false before navigation starts
                // and back to true once the awaited navigation completes.
                return new Command<BaseMenuItem>(async (item) =>
                {
                    canTap = false;
                    await DependencyService.Resolve<OpticheckMobile.Services.Infrastructure.INavigationService>().OpenDeviceMenuItem(item, false, true, true);
                    canTap = true;
                }, (item) => canTap);
            }
        }

        #endregion
    }
}
