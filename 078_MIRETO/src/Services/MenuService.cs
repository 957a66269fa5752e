using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.IDeviceStaticModel;
using DeviceModel.MenuModel;
using DeviceModel.MenuModel.Interfaces;
using DeviceModel.ModelPlugins;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.ValueTypes;
using HMI.Base.Logging;
using MIRETO.UI.Pages;
using MIRETO.UI.Pages.About;
using MIRETO.ViewModels;
using MIRETO.ViewModels.Menu;

namespace MIRETO.Services
{
	/// <summary>
	/// Menu service
	/// </summary>
	internal class MenuService
	{
		private const string MenuImagesPath = "MIRETO.Resources.Menu.";

		// Core menu icons
		private const string ConfigIcon = "app_settings.svg";

		private const string AboutIcon = "app_about.svg";

		private readonly Func<IDataManager> dataManagerResolver;

		private readonly LocalizationService localizationService;

		private readonly ILogger logger;

		private readonly List<BaseMenuItem> offlineMenu;

		private readonly List<BaseMenuItem> onlineMenu;

		/// <summary>
		/// Filled only while the online menu is built; it stays empty until GetOnlineMenu has run
		/// since the last Reset.
		/// </summary>
		private readonly Dictionary<string, PluginMenuItem> pluginItemsMap;

		public MenuService(Func<IDataManager> dataManagerResolver, LocalizationService localizationService, ILogger logger)
		{
			this.dataManagerResolver = dataManagerResolver ?? throw new ArgumentNullException(nameof(dataManagerResolver));
			this.localizationService = localizationService ?? throw new ArgumentNullException(nameof(localizationService));
			this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

			offlineMenu = new List<BaseMenuItem>();
			onlineMenu = new List<BaseMenuItem>();
			pluginItemsMap = new Dictionary<string, PluginMenuItem>();
		}

		/// <summary>
		/// Looked up in the current data manager's model on every access; null when no item is
		/// found or the item is not a UIPlugin.
		/// </summary>
		public UIPlugin DeviceInfoPlugin
		{
			get
			{
				return dataManagerResolver().GetModelItem(ItemClassification.DeviceInfoPlugin, ItemClassSearchOptions.First) as UIPlugin;
			}
		}

		public UIPlugin DeviceStatusInfoPlugin
		{
			get
			{
				return dataManagerResolver().GetModelItem(ItemClassification.StatusInfoPlugin, ItemClassSearchOptions.First) as UIPlugin;
			}
		}

		/// <summary>
		/// Returns offline menu items.
		/// </summary>
		/// <returns>The offline menu.</returns>
		public IEnumerable<BaseMenuItem> GetOfflineMenu()
		{
			// Built once and never cleared by Reset, so these items are reused across connections.
			if (!offlineMenu.Any())
			{
				BuildOfflineMenu();
			}

			return offlineMenu;
		}

		/// <summary>
		/// Returns online menu items.
		/// </summary>
		/// <returns>A task with the online menu.</returns>
		public async Task<IEnumerable<BaseMenuItem>> GetOnlineMenu()
		{
			// If the online menu is not there: build menu.
			if (!onlineMenu.Any())
			{
				// Built on a thread-pool thread. Two overlapping calls on an empty menu can both
				// build it, since the check and the build are not synchronized.
				await Task.Run(() =>
				{
					BuildOnlineMenu();
				});
			}

			// The cached list keeps all items; invalid ones are filtered out on every call, and a
			// snapshot array is returned.
			return onlineMenu?.Where(bi => bi.IsValid).ToArray();
		}

		public PluginMenuItem FindPluginItem(string fullName)
		{
			PluginMenuItem pluginMenuItem;

			// Throws ArgumentNullException when fullName is null.
			if (pluginItemsMap.TryGetValue(fullName, out pluginMenuItem))
			{
				return pluginMenuItem;
			}

			logger.Error("Failed to find plugin with id: " + fullName);
			return null;
		}

		/// <summary>
		/// Resets the menu service by deleting buffered online menu and references to plugin items.
		/// </summary>
		public void Reset()
		{
			// Empty online menu
			onlineMenu.Clear();

			// Empty plugin item mapping
			pluginItemsMap.Clear();
		}

		private void BuildOfflineMenu()
		{
			offlineMenu.Add(new BaseMenuItem(localizationService.Texts.deviceMenu_AppSettings, MenuImagesPath + ConfigIcon, typeof(SettingsPage), logger));
			offlineMenu.Add(new BaseMenuItem(localizationService.Texts.deviceMenu_About, MenuImagesPath + AboutIcon, typeof(AboutPage), logger));
		}

		private void BuildOnlineMenu()
		{
			// Root menu children
			foreach (var child in dataManagerResolver().RootMenu?.Children)
			{
				var baseMenuItem = CreateBaseMenuItem(child, true);

				if (baseMenuItem != null)
				{
					onlineMenu.Add(baseMenuItem);
				}
			}

			// Offline menu should be always shown at the end of the root menu
			onlineMenu.AddRange(offlineMenu);
		}

		/// <summary>
		/// Create the correct BaseMenuItem for the given IMenuItem
		/// </summary>
		/// <returns>The base menu item.</returns>
		/// <param name="item">Item.</param>
		private BaseMenuItem CreateBaseMenuItem(IMenuItem item, bool isRoot = true)
		{
			MenuNode menuNode = item as MenuNode;
			// A node without children falls through and is dropped as null, not shown as an empty
			// submenu.
			if (menuNode != null && menuNode.Children.Any())
			{
				return new NodeMenuItem(menuNode, CreateSubMenuItems(menuNode, false), logger)
				{
					IsAtRootLevel = isRoot
				};
			}

			MenuEndpoint medp = item as MenuEndpoint;
			if (medp != null)
			{
				IParameter pb = medp.ReferencedItem as IParameter;
				if (pb != null)
				{
					return CreateParameterItem(medp, pb.GenericFormatInfo.FormatType);
				}

				UIPlugin up = medp.ReferencedItem as UIPlugin;
				if (up != null)
				{
					var pluginItem = new PluginMenuItem(medp, up, logger)
					{
						IsAtRootLevel = isRoot
					};
					// Indexer assignment, so a plugin referenced from several endpoints maps to
					// the last item created for it.
					pluginItemsMap[up.FullName] = pluginItem;
					return pluginItem;
				}
			}

			return null;
		}

		/// <summary>
		/// Creates a parameter menu item based of the endpoint and format type.
		/// </summary>
		/// <returns>The parameter item.</returns>
		/// <param name="endpoint">Endpoint.</param>
		/// <param name="formatType">Format type.</param>
		private BaseParameterItem CreateParameterItem(MenuEndpoint endpoint, FormatType formatType)
		{
			switch (formatType)
			{
				case FormatType.ValueList:
				case FormatType.ExtendedValueList:
				case FormatType.BitEnum:
					// Only byte, int and uint parameters are supported for list formats; any other
					// type is logged and the item is dropped by the callers.
					if (endpoint.ReferencedItem is Parameter<byte>)
					{
						return new ValueListParameterItem<byte>(endpoint, localizationService, logger);
					}
					else if (endpoint.ReferencedItem is Parameter<int>)
					{
						return new ValueListParameterItem<int>(endpoint, localizationService, logger);
					}
					else if (endpoint.ReferencedItem is Parameter<uint>)
					{
						return new ValueListParameterItem<uint>(endpoint, localizationService, logger);
					}
					else
					{
						logger.Error("Unsupported parameter type for value lists " + ((BasicModelItem)endpoint.ReferencedItem).Id + " " + ((BasicModelItem)endpoint.ReferencedItem).SymbolicName);
						return null;
					}

				case FormatType.BitPattern:
				default:
					return new ValueParameterItem(endpoint, localizationService, logger);
			}
		}

		/// <summary>
		/// Creates the sub menu items.
		/// </summary>
		/// <returns>The sub menu items.</returns>
		/// <param name="node">Node.</param>
		private List<BaseMenuItem> CreateSubMenuItems(MenuNode node, bool isRoot)
		{
			var items = new List<BaseMenuItem>();

			foreach (var child in node.Children)
			{
				// Sub-items are built with isRoot false; CreateBaseMenuItem recurses through this
				// call for nested nodes.
				var baseMenuItem = CreateBaseMenuItem(child, isRoot);

				if (baseMenuItem != null)
				{
					items.Add(baseMenuItem);
				}
			}

			return items;
		}
	}
}
