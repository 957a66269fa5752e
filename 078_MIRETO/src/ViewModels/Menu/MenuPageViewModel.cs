/*
 * Builds the view model for a menu page from a NodeMenuItem. The node's child items become the
 * bound MenuItems list. The toolbar title joins the connected device's tag with the menu text. The
 * title is first set from the Bluetooth service's cached tag. When the main service reports
 * online, a background task reads the tag from the device and rewrites the title on the UI thread.
 * Taps go to the navigation service, and a flag turns the command's CanExecute off while a
 * navigation is awaited.
 */
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Base.Logging;
using HMI.Core.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using MIRETO.Extensions;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.ViewModels.Base;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TextResources;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    class MenuPageViewModel : BasePageViewModel
    {
        private readonly string title;
        private readonly Task resolveTask;
        private IEnumerable<BaseMenuItem> menuItems = Enumerable.Empty<BaseMenuItem>();
        private bool canTap = true;

        public MenuPageViewModel(NodeMenuItem menu)
        {
            title = menu.Text;
            // Gives the page a title before the device read finishes. Online with a null cached
            // tag, the title becomes " " followed by the menu text.
            SetTitleText(DependencyService.Resolve<IBleService>().ConnectedDevice?.Tag);
            MenuItems = menu.Children;

            if (DependencyService.Resolve<MainService>().Online)
            {
                if (resolveTask == null || resolveTask.IsCompleted)
                    resolveTask = Task.Run(async () => await ResolveTag());
            }
        }

        private async Task ResolveTag()
        {
            // The handle returned by Get is disposed when the using block ends. A null service is
            // logged as an error, and a read with success false leaves the title as it was.
            using (DependencyService.Resolve<IServiceManager>().Get(out IDeviceInfo service))
            {
                if (service != null)
                {
                    (var success, var tag) = await service.ReadDeviceTag();

                    if (success)
                    {
                        Device.BeginInvokeOnMainThread(() => SetTitleText(tag));
                    }
                }
                else
                {
                    Logger.Error("MenuPageVM- Failed to retrieve tag of connected device!");
                }
            }
        }

        private void SetTitleText(string tag)
        {
            // Offline only the menu text is shown; online, tag "T1" and title "Setup" give "T1
            // Setup".
            ToolbarConfig.TitleText = DependencyService.Resolve<MainService>().Online
                ? $"{tag} {title}"
                : title;
        }

        public IEnumerable<BaseMenuItem> MenuItems 
        {
            get => menuItems;
            set => SetProperty(ref menuItems, value);
        }

        public ICommand ItemTapped => new Command<BaseMenuItem>(async item =>
        {
            // While navigation is awaited, canTap is false, so the command's CanExecute rejects
            // further taps until OpenDeviceMenuItem returns.
            canTap = false;
            await DependencyService.Resolve<INavigationService>().OpenDeviceMenuItem(item);
            canTap = true;
        },
        _ => canTap);
    }
}
