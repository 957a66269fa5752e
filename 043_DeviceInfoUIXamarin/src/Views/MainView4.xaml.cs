/*
 * Code-behind for a XAML page that passes its view model to the mobile-view base, then loads the
 * page's declared controls.
 */
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;
using DeviceInfo.UI.Xamarin.Views;

using Xamarin.Forms;
using HMI.Controls.Xamarin.Navigation;

namespace DeviceInfo.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // Controls declared in the XAML markup exist only after this call returns.
            InitializeComponent();
        }
    }
}
