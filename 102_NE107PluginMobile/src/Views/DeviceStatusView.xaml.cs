using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Xaml;

namespace NE107.Plugin.Mobile.Views
{
    public partial class DeviceStatusView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// Hands the view model to the MobileView base before the markup is loaded.
        /// </summary>
        public DeviceStatusView(MobileViewModel vm) : base(vm)
        {
            // Builds the layout from the matching markup file for this view.
            InitializeComponent();
        }
    }
}
