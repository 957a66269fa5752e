using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Toolbar.Views
{
    public partial class CustomToolbar : ContentView
    {
        /// <summary>
        /// Built once when the type loads: IPlatformService must be registered first, and every
        /// toolbar without its own config shares this instance.
        /// </summary>
        public static readonly BindableProperty ToolbarConfigProperty =
            BindableProperty.Create(nameof(ToolbarConfig), typeof(IToolbarConfig), typeof(CustomToolbar), new ToolbarConfig(DependencyService.Resolve<IPlatformService>()));
        public static readonly BindableProperty ItemsColorProperty =
            BindableProperty.Create(nameof(ItemsColor), typeof(Color), typeof(CustomToolbar), CustomToolbarItem.DefaultToolbarItemColor);
    }
}
