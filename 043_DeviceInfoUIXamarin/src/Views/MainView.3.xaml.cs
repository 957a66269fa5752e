using DeviceInfo.UI.Xamarin.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;
using DeviceInfo.Lib;
using DeviceInfo.UI.Xamarin.Internationalization;
using OxyPlot.Xamarin.Forms;
using HMI.Core.Services.DeviceIdentification.ServiceModel;

namespace DeviceInfo.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
    }
}
