/*
 * Menu item for a UI plugin attached to a menu endpoint. Its text comes lazily from the plugin's
 * short English text. Validity and change events pass through to the endpoint, and the icon falls
 * back to a generic one. At page creation, a plugin whose assembly name appears in the running
 * assembly's full name is built by reflection from its type name. Any other plugin is shown in a
 * generic PluginPage driven by a PluginPageViewModel.
 */
using DeviceModel.MenuModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.ModelPlugins;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Runtime.DeviceModel.Utils;
using MIRETO.UI.Pages;
using MIRETO.ViewModel;
using System;
using System.Linq;
using System.Reflection;
using DeviceModel.LocalizationModel;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    public class PluginMenuItem : BaseMenuItem, IModelMenuItem
    {
        private readonly MenuEndpoint endpoint;

        public PluginMenuItem(MenuEndpoint endpoint, UIPlugin plugin, ILogger logger)
            : base(new TextResources.ResourceManager.DelegateTextResource(
                () => plugin?.TextProvider.GetText(TextType.Short, langId: "en")), logger)
        {
            // Both endpoint and plugin are required; a null for either throws
            // ArgumentNullException.
            this.endpoint = endpoint ?? throw new ArgumentNullException(nameof(endpoint));
            this.Plugin = plugin ?? throw new ArgumentNullException(nameof(endpoint));

            InitItemIcon(string.IsNullOrEmpty(plugin.Image)
                ? GenericItemIcon
                : MenuImagesPath + plugin.Image);
        }

        public UIPlugin Plugin { get; private set; }

        public override bool IsValid => endpoint.Valid;

        protected override Func<BaseMenuItem, Type, NavigationInfo, Page> CreatePageFactory()
        {
            return (bmi, type, navInfo) =>
            {
                if (bmi is PluginMenuItem pmi)
                {
                    // The match is a substring test against the full assembly name, and that name
                    // also holds version and culture parts.
                    string name = Assembly.GetExecutingAssembly().FullName;

                    if (name.Contains(pmi.Plugin.AssemblyName))
                    {
                        var pluginType = Assembly.GetExecutingAssembly().GetType(pmi.Plugin.FullName);
                        // Takes the first public constructor and passes it this menu item as its
                        // one argument. The cast to Page gives null if the created object is not a
                        // Page.
                        var ctor = pluginType.GetConstructors().First();
                        var activator = CustomActivator.GetActivator(ctor);

                        return activator(bmi) as Page;
                    }

                    return new PluginPage(new MIRETO.ViewModel.PluginPageViewModel(pmi.Plugin, pmi.Text, navInfo));
                }

                return null;
            }; 
        }

        public event ItemChangedEvent ItemChanged
        {
            add { endpoint.ItemChanged += value; }
            remove { endpoint.ItemChanged -= value; }
        }
    }
}
