/*
 * Presents a menu node as a menu item that holds its child items. The item's text is the node's
 * label, and its icon is the node's image or a generic icon. Its page factory opens a SetupPage
 * for a node classified as the configuration root menu and a MenuPage for any other node. Its
 * ItemChanged event subscribes handlers directly to the node's own event.
 */
using System;
using System.Collections.Generic;
using DeviceModel.MenuModel;
using HMI.Controls.Mobile.Controls.Buttons;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using LogLibrary;
using Microsoft.Maui.Controls;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.Views;
using static System.Net.Mime.MediaTypeNames;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel.Interfaces;
using TextType = DeviceModel.LocalizationModel.TextType;
using TextResources.ResourceManager;


namespace OpticheckMobile.ViewModels.Menu
{
    public class NodeMenuItem : BaseMenuItem, IModelMenuItem
    {
        #region Constructors
        public NodeMenuItem(MenuNode menuNode, List<BaseMenuItem> children, ILogger logger)
            : base(new DelegateTextResource(()=>menuNode?.TextProvider.GetText(TextType.LABEL)), logger)
        {
            MenuNode = menuNode;
            Children = children;
            // A null or empty image falls back to GenericItemIcon.
            InitItemIcon( !String.IsNullOrEmpty(menuNode.Image) ? menuNode.Image ?? "" : GenericItemIcon);
        }

        protected override Func<BaseMenuItem, Type, HMI.Controls.Mobile.Navigation.Infrastructure.NavigationInfo, Page> CreatePageFactory() =>
            (bmi, pageType, navInfo) =>
            {
                
                // Returns null when the item passed in is not a node, whatever page type is
                // requested.
                if (bmi is NodeMenuItem nmi)
                {
                    // HasFlag treats Classification as a set of flags, so a node that carries the
                    // root flag along with others still opens the setup page.
                    if(nmi.MenuNode.Classification.HasFlag(ItemClassification.CONFIGURATION_ROOT_MENU))
                    {
                        return new SetupPage(nmi);
                    }
                    return new MenuPage(nmi);
                }
                return null;
            };

        #endregion

        #region Properties

        public List<BaseMenuItem> Children { get; private set; }

        public override bool IsValid => MenuNode.Valid;

        public MenuNode MenuNode { get; private set; }

        /// <summary>
        /// Handlers are added straight to the node's event, without the main-thread forwarding used
        /// for parameter items.
        /// </summary>
        public new event ItemChangedEvent ItemChanged
        {
            add
            {
                MenuNode.ItemChanged += value;
            }
            remove
            {
                MenuNode.ItemChanged -= value;
            }
        }
        #endregion
    }
}
