/*
 * Presents a UI plugin reached through a menu endpoint, labelled with the plugin's text and shown
 * with its image or a generic icon. When a page is requested for a plugin whose assembly name
 * occurs in this assembly's full name, the page is built by reflection. It uses the type the
 * plugin names and that type's first constructor, with this item as the only argument. Any other
 * plugin is shown in a generic PluginPage. Validity and change events come from the endpoint.
 */
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ModelPlugins;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using Microsoft.Maui.Controls;
using OpticheckMobile.ViewModels.Base;
using System;
using System.Linq;
using System.Reflection;
using TextType = DeviceModel.LocalizationModel.TextType;
using TextResources.ResourceManager;

namespace OpticheckMobile.ViewModels.Menu
{
    public class PluginMenuItem : BaseMenuItem, IModelMenuItem
    {
        #region Fields

        private readonly MenuEndpoint endpoint;
        #endregion

        #region Constructors
        public PluginMenuItem(MenuEndpoint endpoint, UIPlugin plugin, ILogger logger)
            : base(new DelegateTextResource(() => plugin?.TextProvider.GetText(TextType.LABEL)), logger)
        {
            this.endpoint = endpoint ?? throw new ArgumentNullException("endpoint");
            this.Plugin = plugin ?? throw new ArgumentNullException("endpoint");
            // A null or empty plugin image falls back to GenericItemIcon.
            InitItemIcon( !String.IsNullOrEmpty(Plugin.Image) ? Plugin.Image ?? "" : GenericItemIcon);
        }

        protected override Func<BaseMenuItem, Type, HMI.Controls.Mobile.Navigation.Infrastructure.NavigationInfo, Page> CreatePageFactory() =>
            (bmi, type, navInfo) =>
            {
                
                if (bmi is PluginMenuItem pmi)
                {
                    // This is a substring test against the full assembly name, which also contains
                    // the version, culture and public key token parts.
                    if ((Assembly.GetExecutingAssembly().FullName).Contains(pmi.Plugin.AssemblyName)) 
                    {
                        // First() takes whichever constructor reflection lists first, and that
                        // constructor must accept the item as its only argument. The as-cast
                        // yields null if the created object is not a Page.
                        return CustomActivator.GetActivator(Assembly.GetExecutingAssembly().GetType(pmi.Plugin.FullName).GetConstructors().First())(new object[] { bmi }) as Page;
                    }
                    else
                    {
                        // Plugins from other assemblies get a generic page, built from the plugin,
                        // this item's text and the navigation info.
                        return new UI.Pages.PluginPage(new PluginPageViewModel(pmi.Plugin, pmi.Text, navInfo));
                    }
                }
                return null;
            };

        #endregion

        #region Properties

        public UIPlugin Plugin { get; private set; }



        /// <summary>
        /// Validity comes only from the endpoint, not from the plugin.
        /// </summary>
        public override bool IsValid => endpoint.Valid;

        /// <summary>
        /// Handlers are added straight to the endpoint's event, with no forwarding through this
        /// item.
        /// </summary>
        public new event ItemChangedEvent ItemChanged
        {
            add
            {
                endpoint.ItemChanged += value;
            }
            remove
            {
                endpoint.ItemChanged -= value;
            }
        }

        #endregion
    }
}
