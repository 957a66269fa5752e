/*
 * Code-behind for the detailed status page; it hands the view model to the MobileView base, then
 * loads the XAML.
 */
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using NE107.Plugin.Xamarin.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NE107.Plugin.Xamarin.Views
{
    public partial class DeviceStatusView : MobileView<MobileViewModel>
    {
        public DeviceStatusView(MobileViewModel vm) : base(vm)
        {
            InitializeComponent();
        }
    }
}
