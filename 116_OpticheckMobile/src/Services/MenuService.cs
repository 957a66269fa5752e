using HMI.Controls.Mobile.Services;
using LogLibrary;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.About;
using OpticheckMobile.ViewModels.Menu;
using DeviceModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.MenuModel;
using DeviceModel.MenuModel.Interfaces;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using System.Collections.Generic;
using FormatType = DeviceModel.ParameterModel.ScalarParameter.FormatType;

namespace OpticheckMobile.Services
{
	/// <summary>
	/// Builds and caches the offline and online menus; the online menu and plugin map are cleared
	/// when going offline.
	/// </summary>
	internal sealed class MenuService : IMenuMediator
	{
		private readonly Func<IDataManager> dataManagerResolver;
		private readonly LocalizationService localizationService;
		private readonly ILogger logger;

		private readonly List<BaseMenuItem> offlineMenu;
		private readonly List<BaseMenuItem> onlineMenu;
		private readonly Dictionary<string, PluginMenuItem> pluginItemsMap;

		public MenuService(Func<IDataManager> dataManagerResolver, LocalizationService localizationService, ILogger logger)
		{
			this.dataManagerResolver = dataManagerResolver ?? throw new ArgumentNullException(nameof(dataManagerResolver));
			this.localizationService = localizationService ?? throw new ArgumentNullException(nameof(localizationService));
			this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

			this.offlineMenu = new List<BaseMenuItem>();
			this.onlineMenu = new List<BaseMenuItem>();
			this.pluginItemsMap = new Dictionary<string, PluginMenuItem>();
		}

		public event Action MenuChanged;

		/// <summary>
		/// Resolved on each access, so it reflects the currently loaded model.
		/// </summary>
		public UIPlugin MainPlugin => dataManagerResolver().GetModelItem(ItemClassification.MAIN_PLUGIN, ItemClassSearchOptions.OR) as UIPlugin;

		public void NotifyMenuChanged()
		{
			MenuChanged?.Invoke();
		}

		public IEnumerable<BaseMenuItem> GetOfflineMenu()
		{
			// The offline menu is built once and never cleared.
			if (!offlineMenu.Any())
			{
				BuildOfflineMenu();
			}

			return offlineMenu;
		}

		public async Task<IEnumerable<BaseMenuItem>> GetOnlineMenu()
		{
			if (!onlineMenu.Any())
			{
				// Built on a worker thread; the menu is not guarded against concurrent builds,
				// though BuildOnlineMenu skips when already filled.
				await Task.Run(() =>
				{
					BuildOnlineMenu();
				});
			}

			// Callers get a snapshot of valid items only; the cache keeps invalid ones.
			return onlineMenu?.Where(bi => bi.IsValid).ToArray();
		}

		public PluginMenuItem FindPluginItem(string fullName)
		{
			if (pluginItemsMap.TryGetValue(fullName, out PluginMenuItem pluginItem))
			{
				return pluginItem;
			}

			logger.Error($"Failed to find plugin with id: {fullName}");

			return null;
		}

		public Task Load()
		{
			return Task.CompletedTask;
		}

		public void Clear()
		{
			onlineMenu.Clear();
			pluginItemsMap.Clear();
		}

		private void BuildOfflineMenu()
		{
			offlineMenu.Add(new BaseMenuItem(this.localizationService.Texts.deviceMenu_AppSettings, "app_settings", typeof(SettingsPage), logger));
			offlineMenu.Add(new BaseMenuItem(this.localizationService.Texts.deviceMenu_About, "app_about", typeof(AboutPage), logger));
#if DEBUG
			offlineMenu.Add(new BaseMenuItem(this.localizationService.Texts.deviceMenu_DeveloperOptions, "app_developer", typeof(DeveloperOptionsPage), logger));
#endif
		}

		private void BuildOnlineMenu()
		{
			if (onlineMenu.Any())
			{
				logger.Warn("MenuService: Building online menu skipped => menu is already built!");
				return;
			}

			MenuNode rootMenu = dataManagerResolver().RootMenu;
			if (rootMenu == null)
			{
				logger.Warn("MenuService: Building online menu failed => root menu is empty!");
				return;
			}

			foreach (IMenuItem menuItem in rootMenu.Children)
			{
				BaseMenuItem baseMenuItem = CreateBaseMenuItem(menuItem);
				if (baseMenuItem != null)
				{
					onlineMenu.Add(baseMenuItem);
				}
			}

			// Offline entries are appended after device items, so BuildOfflineMenu must have run
			// first or they are missing.
			onlineMenu.AddRange(offlineMenu);
		}

		private BaseMenuItem CreateBaseMenuItem(IMenuItem item, bool isRoot = true)
		{
			// A node with no children falls through and, not being an endpoint, yields null and is
			// skipped.
			if (item is MenuNode menuNode && menuNode.Children.Any())
			{
				return new NodeMenuItem(menuNode, CreateSubMenuItems(menuNode, false), logger)
				{
					IsAtRootLevel = isRoot
				};
			}

			if (item is MenuEndpoint menuEndpoint)
			{
				if (menuEndpoint.ReferencedItem is IParameter parameter)
				{
					return CreateParameterItem(menuEndpoint, parameter.GenericFormatInfo.FormatType);
				}

				if (menuEndpoint.ReferencedItem is UIPlugin uiPlugin)
				{
					var pluginMenuItem = new PluginMenuItem(menuEndpoint, uiPlugin, logger)
					{
						IsAtRootLevel = isRoot
					};

					// Later plugins with the same FullName overwrite earlier map entries.
					pluginItemsMap[uiPlugin.FullName] = pluginMenuItem;

					return pluginMenuItem;
				}
			}

			return null;
		}

		private BaseParameterItem CreateParameterItem(MenuEndpoint endpoint, FormatType formatType)
		{
			switch (formatType)
			{
				case FormatType.ValueList:
				case FormatType.BitList:
				case FormatType.DateSelection:
					// Value-list items support only byte, int and uint parameters; other types are
					// logged and skipped.
					if (endpoint.ReferencedItem is Parameter<byte>)
					{
						return new ValueListParameterItem<byte>(endpoint, localizationService, logger);
					}

					if (endpoint.ReferencedItem is Parameter<int>)
					{
						return new ValueListParameterItem<int>(endpoint, localizationService, logger);
					}

					if (endpoint.ReferencedItem is Parameter<uint>)
					{
						return new ValueListParameterItem<uint>(endpoint, localizationService, logger);
					}

					logger.Error($"Unsupported parameter type for value lists {endpoint.ReferencedItem.Id} {endpoint.ReferencedItem.SymbolicName}");
					return null;

				default:
					return new ValueParameterItem(endpoint, localizationService, logger);
			}
		}
		private List<BaseMenuItem> CreateSubMenuItems(MenuNode node, bool isRoot)
		{
			var nodes = new List<BaseMenuItem>();
			foreach (IMenuItem menuItem in node.Children)
			{
				BaseMenuItem baseMenuItem = CreateBaseMenuItem(menuItem, isRoot);
				if (baseMenuItem != null)
				{
					nodes.Add(baseMenuItem);
				}
			}
			return nodes;
		}
	}
}
