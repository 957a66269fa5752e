/*
 * Wraps a MenuNode from the device model as a menu item that holds prebuilt child items. Its
 * display text is resolved lazily through a delegate that asks the node's text provider for the
 * short English text. Validity and change-event subscriptions go straight to the node. Its page
 * factory opens a setup page for nodes flagged as setup menus and a plain menu page for the rest.
 */
using DeviceModel.MenuModel;
using DeviceModel.GenericDeviceModel;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using MIRETO.ViewModel;
using System;
using System.Collections.Generic;
using DeviceModel.LocalizationModel;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    public class NodeMenuItem : BaseMenuItem, IModelMenuItem
    {
        public NodeMenuItem(MenuNode menuNode, List<BaseMenuItem> children, ILogger logger)
            : base(new TextResources.ResourceManager.DelegateTextResource(
                () => menuNode?.TextProvider.GetText(TextType.Short, langId: "en")), logger)
        {
            MenuNode = menuNode;
            Children = children;

            // Uses the generic icon when the node has no image name; otherwise the name is
            // appended to the menu image path. menuNode must not be null here.
            InitItemIcon(string.IsNullOrEmpty(menuNode.Image)
                ? GenericItemIcon
                : MenuImagesPath + menuNode.Image);
        }

        public List<BaseMenuItem> Children { get; private set; }

        public override bool IsValid => MenuNode.Valid;

        public ImageSource RightArrow => FFImageLoading.Svg.Forms.SvgImageSource.FromResource(ArrowImagePath);

        public MenuNode MenuNode { get; private set; }

        protected override Func<BaseMenuItem, Type, NavigationInfo, Page> CreatePageFactory()
        {
            return (bmi, pageType, navInfo) =>
            {
                // Items of any other type get null instead of a page.
                if (bmi is NodeMenuItem nmi)
                {
                    if (nmi.MenuNode.Classification.HasFlag(ItemClassification.SetupPageMenu))
                    {
                        return new Views.SetupPage(nmi);
                    }

                    return new Views.MenuPage(nmi);
                }

                return null;
            }; 
        }

        public event ItemChangedEvent ItemChanged
        {
            // Handlers are stored on the MenuNode itself, so they stay attached to the node, not
            // to this wrapper.
            add { MenuNode.ItemChanged += value; }
            remove { MenuNode.ItemChanged -= value; }
        }
    }
}
